/*
 * Holds optional row and column counts; Validate always returns an empty list, so nulls, zero and
 * negative counts all pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LayoutProperties, as Initialize-LayoutProperties builds it.</summary>
    public class LayoutProperties
    {
        public int? NumRows { get; set; }

        public int? NumColumns { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
