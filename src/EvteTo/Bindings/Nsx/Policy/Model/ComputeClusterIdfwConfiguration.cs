/*
 * Records an on/off ClusterIdfwEnabled setting for a compute cluster referenced by Member, along
 * with identity, tags and revision, and requires both the flag and the member.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ComputeClusterIdfwConfiguration, as Initialize-ComputeClusterIdfwConfiguration builds it.</summary>
    public class ComputeClusterIdfwConfiguration
    {
        public string Description { get; set; }

        /// <summary>
        /// Nullable so that false is a valid setting; only null is reported.
        /// </summary>
        public bool? ClusterIdfwEnabled { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public PolicyResourceReference Member { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Two independent checks: with both values missing the caller gets two results, the flag
        /// first, and Member's own contents are not validated.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ClusterIdfwEnabled == null)
            {
                results.Add(new ValidationResult("Property 'ClusterIdfwEnabled' is required for ComputeClusterIdfwConfiguration."));
            }
            if (Member == null)
            {
                results.Add(new ValidationResult("Property 'Member' is required for ComputeClusterIdfwConfiguration."));
            }
            return results;
        }
    }
}
