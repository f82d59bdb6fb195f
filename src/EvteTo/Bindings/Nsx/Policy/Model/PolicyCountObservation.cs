/*
 * Pairs a checkpoint counter result with a resource type string, and Validate treats the type as
 * the one required field.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyCountObservation, as Initialize-PolicyCountObservation builds it.</summary>
    public class PolicyCountObservation
    {
        public CheckpointCounterResult Checkpoints { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Returns one message when ResourceType is null and none otherwise. Checkpoints may stay
        /// null, and any non-null string passes, the empty one included.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyCountObservation."));
            }
            return results;
        }
    }
}
