/*
 * Attaches a VPC to a connectivity profile, carried as a string, plus an optional preferred
 * default SNAT IP. Validate requires only the profile.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcAttachment, as Initialize-VpcAttachment builds it.</summary>
    public class VpcAttachment : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Optional and unchecked; held as text without any address parsing.
        /// </summary>
        public string PreferredDefaultSnatIp { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string VpcConnectivityProfile { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails. The base Validate is not called, so a fresh instance yields exactly
            // one message.
            if (VpcConnectivityProfile == null)
            {
                results.Add(new ValidationResult("Property 'VpcConnectivityProfile' is required for VpcAttachment."));
            }
            return results;
        }
    }
}
