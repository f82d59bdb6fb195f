/*
 * Tags a host switch spec with one of two resource types, preconfigured or standard, and requires
 * that tag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HostSwitchSpec, as Initialize-HostSwitchSpec builds it.</summary>
    public class HostSwitchSpec
    {
        public enum ResourceTypeEnum
        {
            PreconfiguredHostSwitchSpec,
            StandardHostSwitchSpec
        }

        /// <summary>
        /// Nullable so that leaving it unset fails validation instead of defaulting to
        /// PreconfiguredHostSwitchSpec, the enum's zero value.
        /// </summary>
        public HostSwitchSpec.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for HostSwitchSpec."));
            }
            return results;
        }
    }
}
