/*
 * Holds only a ResourceType whose enum has the single member IPSecVpnTransportStatus, and Validate
 * requires it to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionTransportTunnelStatus, as Initialize-L2VPNSessionTransportTunnelStatus builds it.</summary>
    public class L2VPNSessionTransportTunnelStatus
    {
        public enum ResourceTypeEnum
        {
            IPSecVpnTransportStatus
        }

        /// <summary>
        /// The property is nullable, so a new instance starts as null and fails Validate until
        /// ResourceType is assigned.
        /// </summary>
        public L2VPNSessionTransportTunnelStatus.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for L2VPNSessionTransportTunnelStatus."));
            }
            return results;
        }
    }
}
