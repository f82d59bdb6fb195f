/*
 * Adds an OriginalType to an observation. Validate requires both the inherited ResourceType and
 * OriginalType and checks them independently. An instance with neither set yields two results,
 * ResourceType first.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservationProtected, as Initialize-TraceflowObservationProtected builds it.</summary>
    public class TraceflowObservationProtected : TraceflowObservation
    {
        public enum OriginalTypeEnum
        {
        }

        /// <summary>
        /// Nullable, so an unset value stays null and Validate reports it.
        /// </summary>
        public TraceflowObservationProtected.OriginalTypeEnum? OriginalType { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for TraceflowObservationProtected."));
            }
            if (OriginalType == null)
            {
                results.Add(new ValidationResult("Property 'OriginalType' is required for TraceflowObservationProtected."));
            }
            return results;
        }
    }
}
