/*
 * Holds BFD settings for a BGP neighbor, reached through BgpNeighborConfig.Bfd, as three nullable
 * values. Validate returns an empty list, so none of them is required or range-checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpBfdConfig, as Initialize-BgpBfdConfig builds it.</summary>
    public class BgpBfdConfig
    {
        public int? Multiple { get; set; }

        public bool? Enabled { get; set; }

        public int? Interval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
