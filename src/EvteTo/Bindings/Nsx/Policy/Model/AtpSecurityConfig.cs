/*
 * Extends Resource with a feature selector and a polling interval, each a nullable nested enum,
 * plus naming, tagging and child fields. Both selectors must be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AtpSecurityConfig, as Initialize-AtpSecurityConfig builds it.</summary>
    public class AtpSecurityConfig : Resource
    {
        public enum FeatureEnum
        {
        }

        public enum PollingIntervalEnum
        {
        }

        public string Description { get; set; }

        /// <summary>
        /// Nullable so that Validate can detect an unset feature; a non-nullable enum would always
        /// hold a value and never be null.
        /// </summary>
        public AtpSecurityConfig.FeatureEnum? Feature { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public AtpSecurityConfig.PollingIntervalEnum? PollingInterval { get; set; }

        /// <summary>
        /// Runs both checks independently, so a fresh instance yields two messages, Feature then
        /// PollingInterval. base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Feature == null)
            {
                results.Add(new ValidationResult("Property 'Feature' is required for AtpSecurityConfig."));
            }
            if (PollingInterval == null)
            {
                results.Add(new ValidationResult("Property 'PollingInterval' is required for AtpSecurityConfig."));
            }
            return results;
        }
    }
}
