/*
 * Describes one endpoint rule with identity fields, a sequence number, the groups it applies to
 * and the service profiles it uses, and Validate requires Groups and ServiceProfiles.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EndpointRule, as Initialize-EndpointRule builds it.</summary>
    public class EndpointRule
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public List<string> Groups { get; set; }

        public string DisplayName { get; set; }

        public uint? SequenceNumber { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// A list of strings that Validate checks only for null.
        /// </summary>
        public List<string> ServiceProfiles { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The two checks are independent. A rule with Groups set and ServiceProfiles null
            // yields one result, and a rule with both null yields two, Groups first. Empty lists
            // pass.
            if (Groups == null)
            {
                results.Add(new ValidationResult("Property 'Groups' is required for EndpointRule."));
            }
            if (ServiceProfiles == null)
            {
                results.Add(new ValidationResult("Property 'ServiceProfiles' is required for EndpointRule."));
            }
            return results;
        }
    }
}
