/*
 * A subclass of OdsRunbookParameter with no properties of its own. Its Validate override returns a
 * new empty list, so it reports nothing, the same as the base.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookStringParameter, as Initialize-OdsRunbookStringParameter builds it.</summary>
    public class OdsRunbookStringParameter : OdsRunbookParameter
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
