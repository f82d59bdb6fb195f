/*
 * Records a cluster's list of security features alongside identity, tags and the target cluster,
 * and requires only the feature list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClusterSecurityConfiguration, as Initialize-ClusterSecurityConfiguration builds it.</summary>
    public class ClusterSecurityConfiguration
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Required by Validate, but each ClusterSecurityFeature's own Validate is not called from
        /// here.
        /// </summary>
        public List<ClusterSecurityFeature> Features { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public ClusterInfo Cluster { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Cluster is not required, even though ClusterInfo demands a TargetId; a null Cluster or
        /// an empty Features list both pass, while a null Features list yields one result.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Features == null)
            {
                results.Add(new ValidationResult("Property 'Features' is required for ClusterSecurityConfiguration."));
            }
            return results;
        }
    }
}
