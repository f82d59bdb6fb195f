/*
 * Holds one HostTransportNode as a child policy config resource and checks on validation that this
 * payload is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildHostTransportNode, as Initialize-ChildHostTransportNode builds it.</summary>
    public class ChildHostTransportNode : ChildPolicyConfigResource
    {
        public HostTransportNode HostTransportNode { get; set; }

        /// <summary>
        /// Returns a new list per call and does not call base.Validate. An empty list means
        /// HostTransportNode was set, and one entry means it was null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (HostTransportNode == null)
            {
                results.Add(new ValidationResult("Property 'HostTransportNode' is required for ChildHostTransportNode."));
            }
            return results;
        }
    }
}
