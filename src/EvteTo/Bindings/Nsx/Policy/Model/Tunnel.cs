/*
 * Combines a list of TunnelAddress objects with a nullable Mtu, an Enabled flag and common policy
 * metadata; Validate requires only the address list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tunnel, as Initialize-Tunnel builds it.</summary>
    public class Tunnel
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public int? Mtu { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<TunnelAddress> TunnelAddress { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails; an empty list passes, and the items' own TunnelAddress.Validate is
            // not called here, so an address missing EdgePath is not reported. Mtu is not
            // range-checked.
            if (TunnelAddress == null)
            {
                results.Add(new ValidationResult("Property 'TunnelAddress' is required for Tunnel."));
            }
            return results;
        }
    }
}
