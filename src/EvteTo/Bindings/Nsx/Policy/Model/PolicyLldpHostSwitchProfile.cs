/*
 * Holds a nullable SendEnabled flag with descriptive fields. Validate overrides the base check and
 * requires SendEnabled.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyLldpHostSwitchProfile, as Initialize-PolicyLldpHostSwitchProfile builds it.</summary>
    public class PolicyLldpHostSwitchProfile : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Nullable bool, so false is a set value and passes Validate, while null adds a message.
        /// </summary>
        public bool? SendEnabled { get; set; }

        /// <summary>
        /// Returns an empty list whenever SendEnabled is true or false. No other property is
        /// checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SendEnabled == null)
            {
                results.Add(new ValidationResult("Property 'SendEnabled' is required for PolicyLldpHostSwitchProfile."));
            }
            return results;
        }
    }
}
