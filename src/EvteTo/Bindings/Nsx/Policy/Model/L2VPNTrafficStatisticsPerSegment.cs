/*
 * Carries no properties, and its virtual Validate yields a new empty list each time.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNTrafficStatisticsPerSegment, as Initialize-L2VPNTrafficStatisticsPerSegment builds it.</summary>
    public class L2VPNTrafficStatisticsPerSegment
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
