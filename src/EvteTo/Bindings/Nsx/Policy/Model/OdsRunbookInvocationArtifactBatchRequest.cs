/*
 * Lists invocation paths in InvocationPaths, alongside the common resource fields and an
 * IsTransient flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookInvocationArtifactBatchRequest, as Initialize-OdsRunbookInvocationArtifactBatchRequest builds it.</summary>
    public class OdsRunbookInvocationArtifactBatchRequest
    {
        public string Description { get; set; }

        public bool? IsTransient { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// The only required member. Duplicates and an empty list are both accepted, because
        /// nothing here inspects the entries.
        /// </summary>
        public List<string> InvocationPaths { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns one message when InvocationPaths is null and an empty list otherwise.
        /// IsTransient and the other fields may all stay null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (InvocationPaths == null)
            {
                results.Add(new ValidationResult("Property 'InvocationPaths' is required for OdsRunbookInvocationArtifactBatchRequest."));
            }
            return results;
        }
    }
}
