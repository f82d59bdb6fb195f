/*
 * Pairs a virtual machine id with the tags to apply. Validate requires only the Tags list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VirtualMachineTagsUpdate, as Initialize-VirtualMachineTagsUpdate builds it.</summary>
    public class VirtualMachineTagsUpdate
    {
        public List<Tag> Tags { get; set; }

        public string VirtualMachineId { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // VirtualMachineId is not checked, and an empty Tags list passes as well.
            if (Tags == null)
            {
                results.Add(new ValidationResult("Property 'Tags' is required for VirtualMachineTagsUpdate."));
            }
            return results;
        }
    }
}
