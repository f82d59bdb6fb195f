/*
 * A base type with no properties. Its virtual Validate returns a new empty list, and the pattern
 * and string parameter types override it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookParameter, named by the Initialize cmdlets.</summary>
    public class OdsRunbookParameter
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
