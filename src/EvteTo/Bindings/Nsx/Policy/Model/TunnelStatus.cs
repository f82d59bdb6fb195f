/*
 * Carries a nullable ResourceType whose enum has the single member GreTunnelStatus; Validate
 * returns a new empty list, so ResourceType may stay null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TunnelStatus, named by the Initialize cmdlets.</summary>
    public class TunnelStatus
    {
        public enum ResourceTypeEnum
        {
            GreTunnelStatus
        }

        public TunnelStatus.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
