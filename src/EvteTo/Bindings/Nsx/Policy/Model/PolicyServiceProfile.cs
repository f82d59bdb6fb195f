/*
 * Extends Resource with a vendor template name and key, a list of attributes and a nullable
 * redirection action from a nested enum, plus the common identity fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyServiceProfile, as Initialize-PolicyServiceProfile builds it.</summary>
    public class PolicyServiceProfile : Resource
    {
        public enum RedirectionActionEnum
        {
        }

        public string Description { get; set; }

        public List<Attribute> Attributes { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public PolicyServiceProfile.RedirectionActionEnum? RedirectionAction { get; set; }

        public string VendorTemplateName { get; set; }

        public string ResourceType { get; set; }

        public string VendorTemplateKey { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns an empty list and skips base.Validate, so neither vendor template field is
        /// required and neither is Attributes. A profile with every property null passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
