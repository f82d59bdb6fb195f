/*
 * Session object that refers to transport tunnels by string. It has optional MSS clamping,
 * encapsulation and enabled settings plus the usual descriptive fields. Validate only insists that
 * the tunnel list exists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSession, as Initialize-L2VPNSession builds it.</summary>
    public class L2VPNSession
    {
        public string Description { get; set; }

        public L2TcpMaxSegmentSizeClamping TcpMssClamping { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Required by Validate. This list holds strings rather than tunnel objects, unlike the
        /// TransportTunnels list in L2VPNSessionData.
        /// </summary>
        public List<string> TransportTunnels { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public L2VPNTunnelEncapsulation TunnelEncapsulation { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is flagged. An empty list passes, and the Validate methods of the nested
            // objects are not called.
            if (TransportTunnels == null)
            {
                results.Add(new ValidationResult("Property 'TransportTunnels' is required for L2VPNSession."));
            }
            return results;
        }
    }
}
