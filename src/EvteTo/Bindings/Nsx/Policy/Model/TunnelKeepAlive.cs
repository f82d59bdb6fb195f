/*
 * Holds optional keepalive settings: two nullable flags, a dead time multiplier and an interval;
 * Validate returns a new empty list, so no field is required or range-checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TunnelKeepAlive, as Initialize-TunnelKeepAlive builds it.</summary>
    public class TunnelKeepAlive
    {
        public bool? EnableKeepaliveAck { get; set; }

        public int? DeadTimeMultiplier { get; set; }

        public bool? Enabled { get; set; }

        public int? KeepaliveInterval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
