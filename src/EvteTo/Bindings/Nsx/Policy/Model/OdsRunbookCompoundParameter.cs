/*
 * Has no properties of its own. The virtual Validate returns a new empty list on each call, so
 * nothing is reported.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookCompoundParameter, as Initialize-OdsRunbookCompoundParameter builds it.</summary>
    public class OdsRunbookCompoundParameter
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
