/*
 * ShaMonitorConfig subtype that adds no properties. Its validation requires the inherited Enable
 * flag and ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaEsxTnVmknicMetricsMonitorConfig, as Initialize-ShaEsxTnVmknicMetricsMonitorConfig builds it.</summary>
    public class ShaEsxTnVmknicMetricsMonitorConfig : ShaMonitorConfig
    {
        /// <summary>
        /// Does not call the base Validate. Editing the shared checks means changing this override
        /// as well.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for ShaEsxTnVmknicMetricsMonitorConfig."));
            }
            // ResourceType only has to be non-null; it is not compared with this class's own enum
            // member.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ShaEsxTnVmknicMetricsMonitorConfig."));
            }
            return results;
        }
    }
}
