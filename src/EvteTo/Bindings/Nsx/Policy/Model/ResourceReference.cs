/*
 * Holds a target type and a target id, both optional; Validate returns a new empty list, so even
 * an instance with neither set passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ResourceReference, as Initialize-ResourceReference builds it.</summary>
    public class ResourceReference
    {
        public string TargetType { get; set; }

        public string TargetId { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
