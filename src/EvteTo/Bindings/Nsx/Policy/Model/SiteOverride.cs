/*
 * Holds per-site settings: a locale service path, local endpoint path, peer address and id, and an
 * optional tunnel interface list. Validate requires all four strings and adds one result for each
 * that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SiteOverride, as Initialize-SiteOverride builds it.</summary>
    public class SiteOverride
    {
        public string LocaleServicePath { get; set; }

        public string PeerAddress { get; set; }

        public string LocalEndpointPath { get; set; }

        public List<IPSecVpnTunnelInterface> TunnelInterfaces { get; set; }

        public string PeerId { get; set; }

        /// <summary>
        /// Results follow the order LocaleServicePath, PeerAddress, LocalEndpointPath, PeerId. For
        /// example, only PeerAddress and PeerId null gives two results in that order. Empty strings
        /// pass, and TunnelInterfaces may be null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LocaleServicePath == null)
            {
                results.Add(new ValidationResult("Property 'LocaleServicePath' is required for SiteOverride."));
            }
            if (PeerAddress == null)
            {
                results.Add(new ValidationResult("Property 'PeerAddress' is required for SiteOverride."));
            }
            if (LocalEndpointPath == null)
            {
                results.Add(new ValidationResult("Property 'LocalEndpointPath' is required for SiteOverride."));
            }
            if (PeerId == null)
            {
                results.Add(new ValidationResult("Property 'PeerId' is required for SiteOverride."));
            }
            return results;
        }
    }
}
