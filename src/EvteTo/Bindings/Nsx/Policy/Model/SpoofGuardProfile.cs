/*
 * Extends Resource with descriptive fields, tags and two address-binding flags. Its Validate
 * override requires both flags to be set and does not call the base Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SpoofGuardProfile, as Initialize-SpoofGuardProfile builds it.</summary>
    public class SpoofGuardProfile : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? AddressBindingWhitelist { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public bool? AddressBindingAllowlist { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Each flag is checked separately, Whitelist first, so both null gives two results. False
        /// counts as set, so both false passes. The two flags are not compared with each other.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (AddressBindingWhitelist == null)
            {
                results.Add(new ValidationResult("Property 'AddressBindingWhitelist' is required for SpoofGuardProfile."));
            }
            if (AddressBindingAllowlist == null)
            {
                results.Add(new ValidationResult("Property 'AddressBindingAllowlist' is required for SpoofGuardProfile."));
            }
            return results;
        }
    }
}
