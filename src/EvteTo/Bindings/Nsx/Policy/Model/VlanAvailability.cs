/*
 * Holds a span path and zone external ids. Both are optional, since Validate always returns an
 * empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VlanAvailability, as Initialize-VlanAvailability builds it.</summary>
    public class VlanAvailability
    {
        public string SpanPath { get; set; }

        public List<string> ZoneExternalIds { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
