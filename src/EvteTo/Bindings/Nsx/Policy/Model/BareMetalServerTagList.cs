/*
 * Pairs a bare-metal server's external ID with its tags; both must be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BareMetalServerTagList, as Initialize-BareMetalServerTagList builds it.</summary>
    public class BareMetalServerTagList
    {
        public string BmsExternalId { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Checks BmsExternalId, then Tags, each independently, so a fresh instance yields two
        /// messages. An empty string or an empty list still passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BmsExternalId == null)
            {
                results.Add(new ValidationResult("Property 'BmsExternalId' is required for BareMetalServerTagList."));
            }
            if (Tags == null)
            {
                results.Add(new ValidationResult("Property 'Tags' is required for BareMetalServerTagList."));
            }
            return results;
        }
    }
}
