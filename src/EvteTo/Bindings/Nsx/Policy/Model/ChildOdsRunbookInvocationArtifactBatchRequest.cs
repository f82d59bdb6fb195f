/*
 * Wraps one OdsRunbookInvocationArtifactBatchRequest, stored under a property named
 * OdsRunbookInvocation, in the child-resource envelope, and requires it through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildOdsRunbookInvocationArtifactBatchRequest, as Initialize-ChildOdsRunbookInvocationArtifactBatchRequest builds it.</summary>
    public class ChildOdsRunbookInvocationArtifactBatchRequest : ChildPolicyConfigResource
    {
        public OdsRunbookInvocationArtifactBatchRequest OdsRunbookInvocation { get; set; }

        /// <summary>
        /// Checks only for null; the result message names the property OdsRunbookInvocation rather
        /// than its type, and a set value returns an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (OdsRunbookInvocation == null)
            {
                results.Add(new ValidationResult("Property 'OdsRunbookInvocation' is required for ChildOdsRunbookInvocationArtifactBatchRequest."));
            }
            return results;
        }
    }
}
