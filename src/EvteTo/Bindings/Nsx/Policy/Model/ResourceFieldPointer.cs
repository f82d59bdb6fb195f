/*
 * Pairs a path with a field pointer, and Validate reports a missing FieldPointer.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ResourceFieldPointer, as Initialize-ResourceFieldPointer builds it.</summary>
    public class ResourceFieldPointer
    {
        public string Path { get; set; }

        public string FieldPointer { get; set; }

        /// <summary>
        /// Path is optional; only a null FieldPointer adds a result, and an empty string passes
        /// because only null is tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FieldPointer == null)
            {
                results.Add(new ValidationResult("Property 'FieldPointer' is required for ResourceFieldPointer."));
            }
            return results;
        }
    }
}
