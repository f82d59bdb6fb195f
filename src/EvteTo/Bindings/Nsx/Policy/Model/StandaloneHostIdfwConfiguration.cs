/*
 * Extends Resource with descriptive fields, tags and an IdfwEnabled flag. Its Validate override
 * requires only that flag and does not call the base Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StandaloneHostIdfwConfiguration, as Initialize-StandaloneHostIdfwConfiguration builds it.</summary>
    public class StandaloneHostIdfwConfiguration : Resource
    {
        public string Description { get; set; }

        public bool? IdfwEnabled { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Only null IdfwEnabled fails; false passes. For example, IdfwEnabled false with every
        /// other property null gives an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdfwEnabled == null)
            {
                results.Add(new ValidationResult("Property 'IdfwEnabled' is required for StandaloneHostIdfwConfiguration."));
            }
            return results;
        }
    }
}
