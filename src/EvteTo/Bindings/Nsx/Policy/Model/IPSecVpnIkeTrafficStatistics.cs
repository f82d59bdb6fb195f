/*
 * Declares no data members and only a Validate method that hands back a new, empty result list
 * each time it is called.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnIkeTrafficStatistics, as Initialize-IPSecVpnIkeTrafficStatistics builds it.</summary>
    public class IPSecVpnIkeTrafficStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
