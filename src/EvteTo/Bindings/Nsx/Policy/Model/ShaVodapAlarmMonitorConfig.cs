/*
 * Extends ShaMonitorConfig and overrides Validate to require the inherited Enable and ResourceType
 * values. It declares no members of its own.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaVodapAlarmMonitorConfig, as Initialize-ShaVodapAlarmMonitorConfig builds it.</summary>
    public class ShaVodapAlarmMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Enable is checked before ResourceType; both null gives two results. The base Validate is
        /// not called, so only these checks apply, and Enable false counts as present.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaVodapAlarmMonitorConfig."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaVodapAlarmMonitorConfig."));
            }
            return results;
        }
    }
}
