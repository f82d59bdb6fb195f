/*
 * Pairs a bare-metal server interface's external ID with the tags to apply to it; both are
 * required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BareMetalServerInterfaceTagList, as Initialize-BareMetalServerInterfaceTagList builds it.</summary>
    public class BareMetalServerInterfaceTagList
    {
        public string BmsInterfaceExternalId { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Checks the ID and then the tag list, each adding a message when null, so zero, one or
        /// two messages result. An empty Tags list is not null and passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BmsInterfaceExternalId == null)
            {
                results.Add(new ValidationResult("Property 'BmsInterfaceExternalId' is required for BareMetalServerInterfaceTagList."));
            }
            if (Tags == null)
            {
                results.Add(new ValidationResult("Property 'Tags' is required for BareMetalServerInterfaceTagList."));
            }
            return results;
        }
    }
}
