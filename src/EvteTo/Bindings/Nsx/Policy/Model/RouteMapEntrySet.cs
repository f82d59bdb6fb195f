/*
 * Holds the attributes a route map entry can set, such as local preference, MED, community, weight
 * and AS path prepend; Validate returns a new empty list, so every value passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteMapEntrySet, as Initialize-RouteMapEntrySet builds it.</summary>
    public class RouteMapEntrySet
    {
        public long? LocalPreference { get; set; }

        public uint? Med { get; set; }

        public string Community { get; set; }

        public bool? PreferGlobalV6NextHop { get; set; }

        public uint? Weight { get; set; }

        public string AsPathPrepend { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
