/*
 * Extends Resource with transport zone settings: two type fields from nested enums, profile paths,
 * uplink teaming policy names, AuthorizedVlans strings, and the IsDefault and NestedNsx switches.
 * Validate requires none of them.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTransportZone, as Initialize-PolicyTransportZone builds it.</summary>
    public class PolicyTransportZone : Resource
    {
        public enum TransportZoneTypeEnum
        {
        }

        public enum TzTypeEnum
        {
        }

        public string Description { get; set; }

        /// <summary>
        /// TransportZoneType and TzType are separate nullable properties with their own enums, and
        /// nothing here keeps them in agreement.
        /// </summary>
        public PolicyTransportZone.TransportZoneTypeEnum? TransportZoneType { get; set; }

        public List<string> TransportZoneProfilePaths { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> UplinkTeamingPolicyNames { get; set; }

        public bool? IsDefault { get; set; }

        public string ResourceType { get; set; }

        public bool? NestedNsx { get; set; }

        public List<string> AuthorizedVlans { get; set; }

        public int? Revision { get; set; }

        public PolicyTransportZone.TzTypeEnum? TzType { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns an empty list without calling base.Validate, so a zone passes even when every
        /// field is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
