/*
 * Connection details for an enforcement point, extending EnforcementPointConnectionInfo with a
 * username, password and thumbprint. Validate requires two inherited properties,
 * EnforcementPointAddress and ResourceType, and none of the three added here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CvxConnectionInfo, as Initialize-CvxConnectionInfo builds it.</summary>
    public class CvxConnectionInfo : EnforcementPointConnectionInfo
    {
        public string Username { get; set; }

        public string Thumbprint { get; set; }

        public string Password { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks run; with neither property set, the list holds two results, the address
            // one first.
            if (EnforcementPointAddress == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPointAddress' is required for CvxConnectionInfo."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for CvxConnectionInfo."));
            }
            return results;
        }
    }
}
