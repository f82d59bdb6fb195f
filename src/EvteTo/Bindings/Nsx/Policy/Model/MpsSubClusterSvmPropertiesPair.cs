/*
 * Pairs a sub-cluster id with the MpsSvmProperties that apply to it; MpsSvmDeploymentSpec holds a
 * list of these pairs.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MpsSubClusterSvmPropertiesPair, as Initialize-MpsSubClusterSvmPropertiesPair builds it.</summary>
    public class MpsSubClusterSvmPropertiesPair
    {
        public MpsSvmProperties SvmProperties { get; set; }

        public string SubClusterId { get; set; }

        /// <summary>
        /// Requires both members but checks only that they are not null. It does not call
        /// SvmProperties.Validate, so a nested object with a null IpAllocationType still passes
        /// here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SvmProperties == null)
            {
                results.Add(new ValidationResult("Property 'SvmProperties' is required for MpsSubClusterSvmPropertiesPair."));
            }
            if (SubClusterId == null)
            {
                results.Add(new ValidationResult("Property 'SubClusterId' is required for MpsSubClusterSvmPropertiesPair."));
            }
            return results;
        }
    }
}
