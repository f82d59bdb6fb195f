/*
 * Carries a single optional flag for including all projects when filtering blocked Geo-IP events,
 * and Validate accepts any value, null included.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GeoIpBlockedEventsBaseFilterParameter, as Initialize-GeoIpBlockedEventsBaseFilterParameter builds it.</summary>
    public class GeoIpBlockedEventsBaseFilterParameter
    {
        public bool? IncludeAllProjects { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
