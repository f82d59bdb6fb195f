/*
 * Holds an optional list of OptimizedIps strings; Validate always returns an empty list, and the
 * strings are not checked as addresses.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LocalEgress, as Initialize-LocalEgress builds it.</summary>
    public class LocalEgress
    {
        public List<string> OptimizedIps { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
