/*
 * Carries a pool's statistics counter and an alarm as runtime info for each endpoint. Validate
 * overrides the base to require only ResourceType, and returns one message when it is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPoolStatistics, as Initialize-LBPoolStatistics builds it.</summary>
    public class LBPoolStatistics : PolicyRuntimeInfoPerEP
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// May be null, because Validate does not check it.
        /// </summary>
        public LBStatisticsCounter Statistics { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LBPoolStatistics."));
            }
            return results;
        }
    }
}
