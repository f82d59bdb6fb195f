/*
 * Declares a ResourceTypeEnum with one name but no property of that type; Validate has nothing to
 * check and returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DNSForwarderStatisticsPerEnforcementPoint, named by the Initialize cmdlets.</summary>
    public class DNSForwarderStatisticsPerEnforcementPoint
    {
        public enum ResourceTypeEnum
        {
            NsxTDNSForwarderStatistics
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
