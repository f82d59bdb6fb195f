/*
 * A Resource subtype that ties a transport zone and a VNI pool, both given by path, to a list of
 * VlanVniRangePair mappings, and Validate requires all three.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EvpnTenantConfig, as Initialize-EvpnTenantConfig builds it.</summary>
    public class EvpnTenantConfig : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string TransportZonePath { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Only the list reference is checked, and its entries are not validated here.
        /// </summary>
        public List<VlanVniRangePair> Mappings { get; set; }

        public string VniPoolPath { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The three checks run in this order, so a new instance with nothing set yields three
            // results: TransportZonePath, Mappings, then VniPoolPath. Empty strings and an empty
            // list pass.
            if (TransportZonePath == null)
            {
                results.Add(new ValidationResult("Property 'TransportZonePath' is required for EvpnTenantConfig."));
            }
            if (Mappings == null)
            {
                results.Add(new ValidationResult("Property 'Mappings' is required for EvpnTenantConfig."));
            }
            if (VniPoolPath == null)
            {
                results.Add(new ValidationResult("Property 'VniPoolPath' is required for EvpnTenantConfig."));
            }
            return results;
        }
    }
}
