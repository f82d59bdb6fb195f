/*
 * Carries no properties. Its virtual Validate reports no errors and returns a new empty list each
 * time it runs.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookIntegerParameter, as Initialize-OdsRunbookIntegerParameter builds it.</summary>
    public class OdsRunbookIntegerParameter
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
