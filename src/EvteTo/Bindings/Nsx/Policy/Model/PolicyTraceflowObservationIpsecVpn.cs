/*
 * Declares no properties of its own. Validate returns a new empty list, so IpsecVpnPath values
 * never fail at this level.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowObservationIpsecVpn, as Initialize-PolicyTraceflowObservationIpsecVpn builds it.</summary>
    public class PolicyTraceflowObservationIpsecVpn
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
