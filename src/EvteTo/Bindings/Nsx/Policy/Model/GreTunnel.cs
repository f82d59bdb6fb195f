/*
 * Describes a GRE tunnel as a Resource with a destination address, tunnel addresses, MTU,
 * keepalive and an enabled flag. Its Validate override requires the tunnel address list and the
 * destination address, reporting each missing one.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GreTunnel, as Initialize-GreTunnel builds it.</summary>
    public class GreTunnel : Resource
    {
        public string Description { get; set; }

        public int? Mtu { get; set; }

        public TunnelKeepAlive TunnelKeepalive { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<TunnelAddress> TunnelAddress { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public string DestinationAddress { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // With both null the list holds two messages, TunnelAddress first. An empty list or an
            // empty destination string passes, and Mtu, TunnelKeepalive and Enabled are never
            // checked.
            if (TunnelAddress == null)
            {
                results.Add(new ValidationResult("Property 'TunnelAddress' is required for GreTunnel."));
            }
            if (DestinationAddress == null)
            {
                results.Add(new ValidationResult("Property 'DestinationAddress' is required for GreTunnel."));
            }
            return results;
        }
    }
}
