/*
 * Holds one optional string of included fields. Validate is virtual and returns a new empty list,
 * so a null or empty string both pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IncludedFieldsParameters, as Initialize-IncludedFieldsParameters builds it.</summary>
    public class IncludedFieldsParameters
    {
        public string IncludedFields { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
