/*
 * Declares no properties of its own. Validate is virtual and returns a new empty list, so every
 * instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservationIpsecVpn, as Initialize-TraceflowObservationIpsecVpn builds it.</summary>
    public class TraceflowObservationIpsecVpn
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
