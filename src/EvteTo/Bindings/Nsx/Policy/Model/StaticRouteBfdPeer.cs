/*
 * Describes a BFD peer for static routes. It holds the peer address, an optional profile path,
 * source addresses, a scope, an enable flag and resource metadata. Validate requires only
 * PeerAddress.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticRouteBfdPeer, as Initialize-StaticRouteBfdPeer builds it.</summary>
    public class StaticRouteBfdPeer
    {
        public string Description { get; set; }

        public string BfdProfilePath { get; set; }

        public SelfResourceLink Self { get; set; }

        public string PeerAddress { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Enabled is nullable, so an unset value is distinct from false. Validate leaves it
        /// unchecked.
        /// </summary>
        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public List<string> SourceAddresses { get; set; }

        public int? Revision { get; set; }

        public List<string> Scope { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The address is not parsed, so any non-null string passes. A peer with only
            // PeerAddress set validates with no messages.
            if (PeerAddress == null)
            {
                results.Add(new ValidationResult("Property 'PeerAddress' is required for StaticRouteBfdPeer."));
            }
            return results;
        }
    }
}
