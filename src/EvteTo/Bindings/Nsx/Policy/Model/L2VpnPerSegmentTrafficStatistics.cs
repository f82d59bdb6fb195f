/*
 * Has no properties, and Validate returns a new empty list, so every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnPerSegmentTrafficStatistics, as Initialize-L2VpnPerSegmentTrafficStatistics builds it.</summary>
    public class L2VpnPerSegmentTrafficStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
