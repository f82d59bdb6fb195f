/*
 * Names a runbook by RunbookPath and gives it a list of UnboundedKeyValuePair arguments, an
 * optional TargetNode and an IsTransient flag, beside the common resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookInvocation, as Initialize-OdsRunbookInvocation builds it.</summary>
    public class OdsRunbookInvocation
    {
        public string Description { get; set; }

        public string TargetNode { get; set; }

        public bool? IsTransient { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Optional: both null and empty pass, and the pairs are not validated here.
        /// </summary>
        public List<UnboundedKeyValuePair> Arguments { get; set; }

        public string ResourceType { get; set; }

        public string RunbookPath { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// RunbookPath is the only required member. It is checked only for null, so an empty path
        /// passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RunbookPath == null)
            {
                results.Add(new ValidationResult("Property 'RunbookPath' is required for OdsRunbookInvocation."));
            }
            return results;
        }
    }
}
