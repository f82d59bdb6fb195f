/*
 * Describes a control-plane node record with identity, revision, certificate and node type, and
 * its Validate accepts any state.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClusterControlPlane, as Initialize-ClusterControlPlane builds it.</summary>
    public class ClusterControlPlane
    {
        /// <summary>
        /// The lower-case member names are what ToString returns for these values, so renaming them
        /// changes any text built from the enum.
        /// </summary>
        public enum NodeTypeEnum
        {
            manager,
            controller
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public ClusterControlPlane.NodeTypeEnum? NodeType { get; set; }

        public string NodeId { get; set; }

        public string Id { get; set; }

        public string VhcPath { get; set; }

        public string Certificate { get; set; }

        /// <summary>
        /// Virtual and returning a fresh empty list, so no property, including NodeType and
        /// Certificate, is required unless a subclass overrides it.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
