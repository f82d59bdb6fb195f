/*
 * Holds no data. Validate returns a new empty list on each call, so a range used by
 * OdsRunbookSettingData never adds a validation result.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookParameterRange, as Initialize-OdsRunbookParameterRange builds it.</summary>
    public class OdsRunbookParameterRange
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
