/*
 * Declares a model type with no properties whose Validate returns a new empty list, so every
 * instance validates cleanly.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SiteAllocationIndexForEdge, as Initialize-SiteAllocationIndexForEdge builds it.</summary>
    public class SiteAllocationIndexForEdge
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
