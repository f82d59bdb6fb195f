/*
 * Statistics subclass that adds an alarm and a ResourceType drawn from the base's one-member enum.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionStatisticsNsxT, as Initialize-L2VPNSessionStatisticsNsxT builds it.</summary>
    public class L2VPNSessionStatisticsNsxT : L2VPNSessionStatisticsPerEP
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        /// <summary>
        /// Declared here rather than on the base, so only this subclass carries the ResourceType
        /// property.
        /// </summary>
        public L2VPNSessionStatisticsPerEP.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Does not call the base version, which returns an empty list. Alarm stays optional.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for L2VPNSessionStatisticsNsxT."));
            }
            return results;
        }
    }
}
