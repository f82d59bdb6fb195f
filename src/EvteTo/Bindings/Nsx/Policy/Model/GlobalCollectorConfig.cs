/*
 * Describes a global collector by type, address and port, with the type drawn from the nested
 * enum's four named collectors. Validate requires the type and the port.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GlobalCollectorConfig, as Initialize-GlobalCollectorConfig builds it.</summary>
    public class GlobalCollectorConfig
    {
        public enum CollectorTypeEnum
        {
            VodapGlobalCollector,
            VrniGlobalCollector,
            VrniStreamingGlobalCollector,
            WaveFrontGlobalCollector
        }

        public GlobalCollectorConfig.CollectorTypeEnum? CollectorType { get; set; }

        public string CollectorFqdn { get; set; }

        public string CollectorIp { get; set; }

        /// <summary>
        /// Nullable, so an absent port can be told apart from 0; Validate rejects only the null
        /// case.
        /// </summary>
        public int? CollectorPort { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // The address fields are not checked, so CollectorFqdn and CollectorIp may both be
            // null.
            List<IValidationResult> results = new List<IValidationResult>();
            if (CollectorType == null)
            {
                results.Add(new ValidationResult("Property 'CollectorType' is required for GlobalCollectorConfig."));
            }
            if (CollectorPort == null)
            {
                results.Add(new ValidationResult("Property 'CollectorPort' is required for GlobalCollectorConfig."));
            }
            return results;
        }
    }
}
