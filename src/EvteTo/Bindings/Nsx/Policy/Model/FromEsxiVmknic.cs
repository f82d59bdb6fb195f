/*
 * Adds no properties to IpAssignmentSpec and only overrides Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FromEsxiVmknic, as Initialize-FromEsxiVmknic builds it.</summary>
    public class FromEsxiVmknic : IpAssignmentSpec
    {
        /// <summary>
        /// ResourceType comes from IpAssignmentSpec; the method returns one message when it is null
        /// and otherwise an empty list, without calling base.Validate.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for FromEsxiVmknic."));
            }
            return results;
        }
    }
}
