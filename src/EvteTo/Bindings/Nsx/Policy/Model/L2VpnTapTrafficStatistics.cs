/*
 * Declares no properties, and Validate returns a new empty list on each call.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnTapTrafficStatistics, as Initialize-L2VpnTapTrafficStatistics builds it.</summary>
    public class L2VpnTapTrafficStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
