/*
 * Has no properties; Validate returns a new empty list on every call, so it never reports a
 * problem.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnTrafficCounters, as Initialize-IPSecVpnTrafficCounters builds it.</summary>
    public class IPSecVpnTrafficCounters
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
