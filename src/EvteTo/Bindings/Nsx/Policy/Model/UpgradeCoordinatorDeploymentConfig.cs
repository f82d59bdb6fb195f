/*
 * Gathers deployment settings such as a CloudNativeDeploymentAction, version, cluster id, storage
 * class and KubeconfigInfo with common policy metadata; Validate returns a new empty list, so no
 * field is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UpgradeCoordinatorDeploymentConfig, as Initialize-UpgradeCoordinatorDeploymentConfig builds it.</summary>
    public class UpgradeCoordinatorDeploymentConfig
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public CloudNativeDeploymentAction DeploymentAction { get; set; }

        public string Version { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ClusterId { get; set; }

        public string StorageClass { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public KubeconfigInfo KubeconfInfo { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns a new list on each call with nothing added; the nested DeploymentAction and
        /// KubeconfInfo objects are not validated, so their own rules are not applied here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
