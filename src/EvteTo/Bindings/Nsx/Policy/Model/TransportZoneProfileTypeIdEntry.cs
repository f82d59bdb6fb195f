/*
 * Names a profile by ProfileId with an optional resource type whose enum has the single member
 * EXTRA_CONFIG_TRANSPORT_ZONE_PROFILE, and requires only ProfileId.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportZoneProfileTypeIdEntry, as Initialize-TransportZoneProfileTypeIdEntry builds it.</summary>
    public class TransportZoneProfileTypeIdEntry
    {
        public enum ResourceTypeEnum
        {
            EXTRA_CONFIG_TRANSPORT_ZONE_PROFILE
        }

        public string ProfileId { get; set; }

        /// <summary>
        /// Nullable and unchecked by Validate, so null is accepted alongside the one named member.
        /// </summary>
        public TransportZoneProfileTypeIdEntry.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty ProfileId passes; only null yields the message.
            if (ProfileId == null)
            {
                results.Add(new ValidationResult("Property 'ProfileId' is required for TransportZoneProfileTypeIdEntry."));
            }
            return results;
        }
    }
}
