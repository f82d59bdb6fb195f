/*
 * Describes one switch on an edge transport node by its name, physical NICs, tunnel and remote
 * tunnel endpoints, profile path entries, and overlay and VLAN transport zone paths. Only the pnic
 * list is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportNodeSwitch, as Initialize-PolicyEdgeTransportNodeSwitch builds it.</summary>
    public class PolicyEdgeTransportNodeSwitch
    {
        public List<PolicyEdgeTransportNodePnic> Pnics { get; set; }

        public List<PolicyEdgeTransportNodeSwitchTunnelEndPoint> TunnelEndpoints { get; set; }

        public string SwitchName { get; set; }

        public List<PolicyEdgeTransportNodeSwitchProfileTypePathEntry> ProfilePaths { get; set; }

        public List<PolicyEdgeTransportNodeRtepConfig> RemoteTunnelEndpoint { get; set; }

        public List<string> OverlayTransportZonePaths { get; set; }

        public List<string> VlanTransportZonePaths { get; set; }

        /// <summary>
        /// Adds one message when Pnics is null. An empty list passes, and the nested pnic, endpoint
        /// and profile entries are not validated from here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Pnics == null)
            {
                results.Add(new ValidationResult("Property 'Pnics' is required for PolicyEdgeTransportNodeSwitch."));
            }
            return results;
        }
    }
}
