/*
 * Describes a local IPsec VPN endpoint: its address and local ID, a certificate path, lists of
 * trusted CA and CRL paths, and a scope, with the usual metadata. Validate insists only on
 * LocalAddress.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnLocalEndpoint, as Initialize-IPSecVpnLocalEndpoint builds it.</summary>
    public class IPSecVpnLocalEndpoint : Resource
    {
        public string Description { get; set; }

        public List<string> TrustCaPaths { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<string> TrustCrlPaths { get; set; }

        public List<Tag> Tags { get; set; }

        public string LocalId { get; set; }

        public string LocalAddress { get; set; }

        public string CertificatePath { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Scope { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Replaces Resource's Validate without calling it. Only null is checked, so an empty
        /// LocalAddress string passes, and the result holds either zero messages or one.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LocalAddress == null)
            {
                results.Add(new ValidationResult("Property 'LocalAddress' is required for IPSecVpnLocalEndpoint."));
            }
            return results;
        }
    }
}
