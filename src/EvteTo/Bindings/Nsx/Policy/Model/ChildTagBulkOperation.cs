/*
 * Carries a TagBulkOperation as a child policy configuration resource and lets Validate report a
 * missing operation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTagBulkOperation, as Initialize-ChildTagBulkOperation builds it.</summary>
    public class ChildTagBulkOperation : ChildPolicyConfigResource
    {
        public TagBulkOperation TagBulkOperation { get; set; }

        /// <summary>
        /// Produces an empty list for a non-null TagBulkOperation and a single message when it is
        /// null. A new list is built each time this runs.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TagBulkOperation == null)
            {
                results.Add(new ValidationResult("Property 'TagBulkOperation' is required for ChildTagBulkOperation."));
            }
            return results;
        }
    }
}
