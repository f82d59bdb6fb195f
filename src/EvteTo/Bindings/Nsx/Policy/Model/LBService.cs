/*
 * Plain data holder for a load-balancer service: naming and description, size and error-log level,
 * connectivity path, enable and access-log flags, tags, child resources and a revision number.
 * Every value-type field is nullable, so null marks a field left unset, and Validate returns an
 * empty list without inspecting any of them.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBService, as Initialize-LBService builds it.</summary>
    public class LBService
    {
        public enum ErrorLogLevelEnum
        {
        }

        public enum SizeEnum
        {
        }

        public string Description { get; set; }

        public LBService.SizeEnum? Size { get; set; }

        public SelfResourceLink Self { get; set; }

        public LBService.ErrorLogLevelEnum? ErrorLogLevel { get; set; }

        public string DisplayName { get; set; }

        public bool? RelaxScaleValidation { get; set; }

        /// <summary>
        /// Children and Tags may be null, because nothing in this type creates the lists.
        /// </summary>
        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ConnectivityPath { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public bool? AccessLogEnabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
