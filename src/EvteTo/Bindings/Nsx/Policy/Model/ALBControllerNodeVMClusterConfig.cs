/*
 * Describes a node VM cluster config: resource fields (id, names, revision, tags, self link) plus
 * a cluster IP and name. Validate requires only ClusterIp.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerNodeVMClusterConfig, as Initialize-ALBControllerNodeVMClusterConfig builds it.</summary>
    public class ALBControllerNodeVMClusterConfig
    {
        public string Description { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public string ClusterIp { get; set; }

        /// <summary>
        /// Nullable, so an unset revision stays distinct from zero; it is not validated.
        /// </summary>
        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string ClusterName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Self and Tags are not validated recursively; only the ClusterIp null check can add a
            // result.
            if (ClusterIp == null)
            {
                results.Add(new ValidationResult("Property 'ClusterIp' is required for ALBControllerNodeVMClusterConfig."));
            }
            return results;
        }
    }
}
