/*
 * Extends EnforcementPointConnectionInfo with credentials, a thumbprint and lists of transport
 * zone and edge cluster ids.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NSXTConnectionInfo, as Initialize-NSXTConnectionInfo builds it.</summary>
    public class NSXTConnectionInfo : EnforcementPointConnectionInfo
    {
        public string Username { get; set; }

        /// <summary>
        /// Optional here, unlike in NSXVConnectionInfo, whose Validate requires it.
        /// </summary>
        public string Thumbprint { get; set; }

        public List<string> TransportZoneIds { get; set; }

        public List<string> EdgeClusterIds { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Requires only EnforcementPointAddress and ResourceType, both inherited. Username,
        /// Password, Thumbprint and the two id lists may all be null, and base.Validate is not
        /// called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EnforcementPointAddress == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPointAddress' is required for NSXTConnectionInfo."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for NSXTConnectionInfo."));
            }
            return results;
        }
    }
}
