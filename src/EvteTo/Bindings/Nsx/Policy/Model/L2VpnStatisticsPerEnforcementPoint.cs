/*
 * Base type holding a one-member enum that names L2VpnSessionStatistics. It has no properties, and
 * its Validate returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnStatisticsPerEnforcementPoint, named by the Initialize cmdlets.</summary>
    public class L2VpnStatisticsPerEnforcementPoint
    {
        public enum ResourceTypeEnum
        {
            L2VpnSessionStatistics
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
