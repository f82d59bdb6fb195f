/*
 * Carries an optional statistics kind whose enum has a single member, and never reports a
 * validation problem.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L3VpnStatisticsPerEnforcementPoint, named by the Initialize cmdlets.</summary>
    public class L3VpnStatisticsPerEnforcementPoint
    {
        public enum ResourceTypeEnum
        {
            IPSecVpnSessionStatistics
        }

        /// <summary>
        /// May stay null: Validate returns an empty list whether or not this is set.
        /// </summary>
        public L3VpnStatisticsPerEnforcementPoint.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
