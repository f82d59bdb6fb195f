/*
 * Extends EnforcementPointConnectionInfo with connection details: status, tenant, cloud,
 * credentials, certificate data and version. Validation combines two fields declared here with two
 * inherited from the base type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AviConnectionInfo, as Initialize-AviConnectionInfo builds it.</summary>
    public class AviConnectionInfo : EnforcementPointConnectionInfo
    {
        public enum StatusEnum
        {
        }

        public AviConnectionInfo.StatusEnum? Status { get; set; }

        public string ManagedBy { get; set; }

        public string Thumbprint { get; set; }

        public string Tenant { get; set; }

        public string Version { get; set; }

        public string Username { get; set; }

        public string Cloud { get; set; }

        public bool? IsDefaultCert { get; set; }

        public string ExpiresAt { get; set; }

        public string Password { get; set; }

        public string Certificate { get; set; }

        /// <summary>
        /// Checks Status, EnforcementPointAddress, ResourceType and Tenant in that order, each
        /// adding its own message, so a fresh instance yields four. EnforcementPointAddress and
        /// ResourceType come from the base type. Username, Password and Certificate are not
        /// required, and base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Status == null)
            {
                results.Add(new ValidationResult("Property 'Status' is required for AviConnectionInfo."));
            }
            if (EnforcementPointAddress == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPointAddress' is required for AviConnectionInfo."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for AviConnectionInfo."));
            }
            if (Tenant == null)
            {
                results.Add(new ValidationResult("Property 'Tenant' is required for AviConnectionInfo."));
            }
            return results;
        }
    }
}
