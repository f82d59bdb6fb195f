/*
 * Base type that declares the ResourceType property its subclass L2VpnPeerCodes inherits. The enum
 * has one member naming that subclass, and this Validate checks nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnPeerConfigPerEnforcementPoint, named by the Initialize cmdlets.</summary>
    public class L2VpnPeerConfigPerEnforcementPoint
    {
        public enum ResourceTypeEnum
        {
            L2VpnPeerCodes
        }

        public L2VpnPeerConfigPerEnforcementPoint.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
