/*
 * Describes a deployment spec that joins one cluster-wide MpsSvmProperties, an optional list of
 * MpsSubClusterSvmPropertiesPair entries, an MpsSvmConfig and an OVF spec name. Validate checks
 * that the three single-valued parts are present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MpsSvmDeploymentSpec, as Initialize-MpsSvmDeploymentSpec builds it.</summary>
    public class MpsSvmDeploymentSpec
    {
        public string Description { get; set; }

        /// <summary>
        /// Optional: Validate does not require this list and does not validate its entries.
        /// </summary>
        public List<MpsSubClusterSvmPropertiesPair> SubClusterSvmPropertyList { get; set; }

        public string ResourceType { get; set; }

        public MpsSvmConfig SvmConfig { get; set; }

        public SelfResourceLink Self { get; set; }

        public MpsSvmProperties ClusterSvmProperty { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public string OvfSpecName { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Checks only the top-level references for null and does not descend into SvmConfig or
        /// ClusterSvmProperty. Callers who want the nested checks must also call those objects'
        /// Validate methods.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SvmConfig == null)
            {
                results.Add(new ValidationResult("Property 'SvmConfig' is required for MpsSvmDeploymentSpec."));
            }
            if (ClusterSvmProperty == null)
            {
                results.Add(new ValidationResult("Property 'ClusterSvmProperty' is required for MpsSvmDeploymentSpec."));
            }
            if (OvfSpecName == null)
            {
                results.Add(new ValidationResult("Property 'OvfSpecName' is required for MpsSvmDeploymentSpec."));
            }
            return results;
        }
    }
}
