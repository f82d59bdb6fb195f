/*
 * Extends EnforcementPointConnectionInfo with a username, password and thumbprint.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NSXVConnectionInfo, as Initialize-NSXVConnectionInfo builds it.</summary>
    public class NSXVConnectionInfo : EnforcementPointConnectionInfo
    {
        public string Username { get; set; }

        public string Thumbprint { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Differs from NSXTConnectionInfo by also requiring Thumbprint. The checks run in the
        /// order EnforcementPointAddress, Thumbprint, ResourceType, with one message for each null
        /// value. The checks in base.Validate are not run, and Username and Password may stay null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EnforcementPointAddress == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPointAddress' is required for NSXVConnectionInfo."));
            }
            if (Thumbprint == null)
            {
                results.Add(new ValidationResult("Property 'Thumbprint' is required for NSXVConnectionInfo."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for NSXVConnectionInfo."));
            }
            return results;
        }
    }
}
