/*
 * Holds only a Self link; Validate always returns an empty list, so Self may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ListResult, as Initialize-ListResult builds it.</summary>
    public class ListResult
    {
        public SelfResourceLink Self { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
