/*
 * Holds the settable fields of a transport zone profile resource as nullable properties, and
 * checks two of them before use. Validate runs both null checks on their own and returns every
 * failure message instead of stopping at the first, so an empty list means both fields are set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTransportZoneProfile, as Initialize-PolicyTransportZoneProfile builds it.</summary>
    public class PolicyTransportZoneProfile : Resource
    {
        public enum TzProfileTypeEnum
        {
        }

        public string Description { get; set; }

        public BfdHealthMonitoringConfig BfdConfig { get; set; }

        public PolicyTransportZoneProfile.TzProfileTypeEnum? TzProfileType { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Overrides the Resource version and builds a fresh list without merging in the base
        /// result. With both fields unset it returns two entries, BfdConfig's first.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BfdConfig == null)
            {
                results.Add(new ValidationResult("Property 'BfdConfig' is required for PolicyTransportZoneProfile."));
            }
            if (TzProfileType == null)
            {
                results.Add(new ValidationResult("Property 'TzProfileType' is required for PolicyTransportZoneProfile."));
            }
            return results;
        }
    }
}
