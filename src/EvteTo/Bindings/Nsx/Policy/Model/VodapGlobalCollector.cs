/*
 * Extends the global collector settings with the certificates, host name and client credentials of
 * one collector type, and Validate checks the required ones. Two of the checked properties,
 * CollectorType and CollectorPort, are inherited from GlobalCollectorConfig and are tested here
 * alongside the ones declared in this class.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VodapGlobalCollector, as Initialize-VodapGlobalCollector builds it.</summary>
    public class VodapGlobalCollector : GlobalCollectorConfig
    {
        public string VidbCertificate { get; set; }

        /// <summary>
        /// Validate does not check this property or TenantName.
        /// </summary>
        public string ClientSecret { get; set; }

        public string TenantName { get; set; }

        public string VidbFqdn { get; set; }

        public string ClientId { get; set; }

        public string RootCertificate { get; set; }

        /// <summary>
        /// Does not call the base Validate. It makes six independent null checks, so an empty
        /// instance returns six messages in the order written.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CollectorType == null)
            {
                results.Add(new ValidationResult("Property 'CollectorType' is required for VodapGlobalCollector."));
            }
            if (VidbCertificate == null)
            {
                results.Add(new ValidationResult("Property 'VidbCertificate' is required for VodapGlobalCollector."));
            }
            if (VidbFqdn == null)
            {
                results.Add(new ValidationResult("Property 'VidbFqdn' is required for VodapGlobalCollector."));
            }
            if (ClientId == null)
            {
                results.Add(new ValidationResult("Property 'ClientId' is required for VodapGlobalCollector."));
            }
            if (CollectorPort == null)
            {
                results.Add(new ValidationResult("Property 'CollectorPort' is required for VodapGlobalCollector."));
            }
            if (RootCertificate == null)
            {
                results.Add(new ValidationResult("Property 'RootCertificate' is required for VodapGlobalCollector."));
            }
            return results;
        }
    }
}
