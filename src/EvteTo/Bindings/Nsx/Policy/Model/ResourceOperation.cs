/*
 * Extends Source with a resource pointer and a list of operation types, and its Validate override
 * reports each of three required values that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ResourceOperation, as Initialize-ResourceOperation builds it.</summary>
    public class ResourceOperation : Source
    {
        public enum OperationTypesEnum
        {
        }

        public string ResourcePointer { get; set; }

        public List<ResourceOperation.OperationTypesEnum> OperationTypes { get; set; }

        /// <summary>
        /// Source.Validate is not called, so only these three checks apply; ResourceType is
        /// inherited from Source, and with all three null the list holds three results in the order
        /// pointer, types, type.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourcePointer == null)
            {
                results.Add(new ValidationResult("Property 'ResourcePointer' is required for ResourceOperation."));
            }
            // An empty OperationTypes list is not null, so it passes this check.
            if (OperationTypes == null)
            {
                results.Add(new ValidationResult("Property 'OperationTypes' is required for ResourceOperation."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ResourceOperation."));
            }
            return results;
        }
    }
}
