/*
 * Declares no properties, and its virtual Validate returns an empty list. It is the type of
 * NsxTDNSForwarderStatistics.DefaultForwarderStatistics.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NsxTDNSForwarderZoneStatistics, as Initialize-NsxTDNSForwarderZoneStatistics builds it.</summary>
    public class NsxTDNSForwarderZoneStatistics
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
