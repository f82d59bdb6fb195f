/*
 * Models a scope and value pair used in the Tags lists of other models. Validate accepts any
 * values, including null for both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tag, as Initialize-Tag builds it.</summary>
    public class Tag
    {
        public string Scope { get; set; }

        public string _Tag { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
