/*
 * Wraps a StaticRouteBfdPeer, held in the BfdPeer property, as a child policy configuration
 * resource with a presence check in Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildStaticRouteBfdPeer, as Initialize-ChildStaticRouteBfdPeer builds it.</summary>
    public class ChildStaticRouteBfdPeer : ChildPolicyConfigResource
    {
        public StaticRouteBfdPeer BfdPeer { get; set; }

        /// <summary>
        /// Yields a single message naming BfdPeer when it is null, and an empty list when a peer is
        /// set. The peer's own contents are not inspected here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BfdPeer == null)
            {
                results.Add(new ValidationResult("Property 'BfdPeer' is required for ChildStaticRouteBfdPeer."));
            }
            return results;
        }
    }
}
