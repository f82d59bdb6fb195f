/*
 * Holds the settings of a VpcSubnetBridgeProfile as nullable values, and its Validate reports one
 * message when BridgeProfiles is null and none otherwise.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcSubnetBridgeProfile, as Initialize-VpcSubnetBridgeProfile builds it.</summary>
    public class VpcSubnetBridgeProfile : Resource
    {
        public string Description { get; set; }

        public List<BridgeProfileConfig> BridgeProfiles { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Only null is checked, so an empty BridgeProfiles list passes and its entries are not
        /// validated here. Id, Revision and every other property may stay null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BridgeProfiles == null)
            {
                results.Add(new ValidationResult("Property 'BridgeProfiles' is required for VpcSubnetBridgeProfile."));
            }
            return results;
        }
    }
}
