/*
 * Profile object that combines advertised routes, DNS and RA settings with the usual description,
 * tag, child and revision fields. Validate requires two of them, RaConfig and RaMode, and leaves
 * the rest optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Ipv6NdraProfile, as Initialize-Ipv6NdraProfile builds it.</summary>
    public class Ipv6NdraProfile
    {
        public enum RaModeEnum
        {
        }

        public string Description { get; set; }

        public List<NDRAAdvertisedRoute> NdraAdvertisedRoute { get; set; }

        public SelfResourceLink Self { get; set; }

        public RaDNSConfig DnsConfig { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// The timer values are nullable ulong, so an unset timer differs from zero.
        /// </summary>
        public ulong? RetransmitInterval { get; set; }

        public ulong? ReachableTimer { get; set; }

        public string ResourceType { get; set; }

        public RAConfig RaConfig { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Because RaMode is nullable it can hold null, which is the case Validate reports as
        /// missing.
        /// </summary>
        public Ipv6NdraProfile.RaModeEnum? RaMode { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// The two checks are independent. An object missing both fields yields two messages,
        /// RaConfig's first and then RaMode's.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RaConfig == null)
            {
                results.Add(new ValidationResult("Property 'RaConfig' is required for Ipv6NdraProfile."));
            }
            if (RaMode == null)
            {
                results.Add(new ValidationResult("Property 'RaMode' is required for Ipv6NdraProfile."));
            }
            return results;
        }
    }
}
