/*
 * Carries a single Source setting for a request. Validate reports one message when it is unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VdrSystemCounterRequestParameters, as Initialize-VdrSystemCounterRequestParameters builds it.</summary>
    public class VdrSystemCounterRequestParameters
    {
        public enum SourceEnum
        {
        }

        /// <summary>
        /// Nullable, so a new instance starts with Source null and fails Validate until it is
        /// assigned.
        /// </summary>
        public VdrSystemCounterRequestParameters.SourceEnum? Source { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Source == null)
            {
                results.Add(new ValidationResult("Property 'Source' is required for VdrSystemCounterRequestParameters."));
            }
            return results;
        }
    }
}
