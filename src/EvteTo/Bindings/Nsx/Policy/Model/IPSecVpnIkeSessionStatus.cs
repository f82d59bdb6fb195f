/*
 * Holds no properties of its own; its Validate returns a new empty list on every call, so it never
 * reports a missing value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnIkeSessionStatus, as Initialize-IPSecVpnIkeSessionStatus builds it.</summary>
    public class IPSecVpnIkeSessionStatus
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
