/*
 * Extends Resource to describe MAC discovery: switches for learning, MAC change and
 * unknown-unicast flooding, MAC limits with a limit policy, and common resource fields. Validate
 * requires only MacLearningEnabled.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MacDiscoveryProfile, as Initialize-MacDiscoveryProfile builds it.</summary>
    public class MacDiscoveryProfile : Resource
    {
        public enum MacLimitPolicyEnum
        {
        }

        /// <summary>
        /// This value is signed, unlike MacLimit, so a negative value can be stored; neither limit
        /// is range-checked.
        /// </summary>
        public int? RemoteOverlayMacLimit { get; set; }

        public string Description { get; set; }

        public uint? MacLimit { get; set; }

        public bool? UnknownUnicastFloodingEnabled { get; set; }

        public string DisplayName { get; set; }

        public bool? MacChangeEnabled { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public MacDiscoveryProfile.MacLimitPolicyEnum? MacLimitPolicy { get; set; }

        public string ResourceType { get; set; }

        public bool? MacLearningEnabled { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Does not call the Resource base Validate, so only MacLearningEnabled is checked: one
        /// result when it is null, none when it is true or false.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (MacLearningEnabled == null)
            {
                results.Add(new ValidationResult("Property 'MacLearningEnabled' is required for MacDiscoveryProfile."));
            }
            return results;
        }
    }
}
