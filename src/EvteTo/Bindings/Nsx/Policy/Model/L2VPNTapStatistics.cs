/*
 * Has no properties, and Validate returns a new empty list on each call.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNTapStatistics, as Initialize-L2VPNTapStatistics builds it.</summary>
    public class L2VPNTapStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
