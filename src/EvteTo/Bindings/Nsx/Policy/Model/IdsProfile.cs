/*
 * Describes an IDS profile. It selects signatures through criteria, severities, included and
 * overridden signature lists and the system and custom signature switches, and also carries
 * packet-capture settings and descriptive fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsProfile, as Initialize-IdsProfile builds it.</summary>
    public class IdsProfile
    {
        /// <summary>
        /// The two severity values that ProfileSeverity may list.
        /// </summary>
        public enum ProfileSeverityEnum
        {
            Anomaly,
            Vulnerability
        }

        public string Description { get; set; }

        public List<IdsProfile.ProfileSeverityEnum> ProfileSeverity { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Criteria holds IdsProfileCriteria, so entries may also be its subclasses
        /// IdsProfileConjunctionOperator or IdsProfileFilterCriteria.
        /// </summary>
        public List<IdsProfileCriteria> Criteria { get; set; }

        public List<IdsProfileSeverity> Severities { get; set; }

        public bool? IncludeSystemSignatures { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public List<IdsIncludedSignature> IncludedSignatures { get; set; }

        public string Id { get; set; }

        public List<IdsProfileLocalSignature> OverriddenSignatures { get; set; }

        public IdsPcapConfig PcapConfig { get; set; }

        public bool? IncludeCustomSignatures { get; set; }

        /// <summary>
        /// Nothing is required. Nested criteria, severities, signatures and PcapConfig are not
        /// validated through this method.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
