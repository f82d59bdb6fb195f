/*
 * Holds a site path with lists of edge cluster and transport zone paths. Validate returns a new
 * empty list, so every property may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SiteInfo, as Initialize-SiteInfo builds it.</summary>
    public class SiteInfo
    {
        public List<string> EdgeClusterPaths { get; set; }

        public string SitePath { get; set; }

        public List<string> TransportZonePaths { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
