/*
 * Type of L2VPNSession's TunnelEncapsulation property. It has no properties, and its Validate
 * returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNTunnelEncapsulation, as Initialize-L2VPNTunnelEncapsulation builds it.</summary>
    public class L2VPNTunnelEncapsulation
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
