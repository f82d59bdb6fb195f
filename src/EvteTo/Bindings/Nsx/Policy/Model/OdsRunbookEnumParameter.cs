/*
 * Declares nothing to check. Validate is virtual and always hands back a fresh empty list, so
 * every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookEnumParameter, as Initialize-OdsRunbookEnumParameter builds it.</summary>
    public class OdsRunbookEnumParameter
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
