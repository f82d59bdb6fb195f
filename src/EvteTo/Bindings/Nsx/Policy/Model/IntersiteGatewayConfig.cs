/*
 * Holds intersite gateway settings: an epoch, a transit subnet string, a fallback site list and a
 * primary site path. Validate returns an empty list, so every field is optional and unchecked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IntersiteGatewayConfig, as Initialize-IntersiteGatewayConfig builds it.</summary>
    public class IntersiteGatewayConfig
    {
        public long? LastAdminActiveEpoch { get; set; }

        public string IntersiteTransitSubnet { get; set; }

        public List<string> FallbackSites { get; set; }

        public string PrimarySitePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
