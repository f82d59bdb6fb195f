/*
 * Names the deployment spec to use and an optional storage id for a new appliance.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MpsSvmNewApplianceSpec, as Initialize-MpsSvmNewApplianceSpec builds it.</summary>
    public class MpsSvmNewApplianceSpec
    {
        public string DeploymentSpecName { get; set; }

        public string StorageId { get; set; }

        /// <summary>
        /// DeploymentSpecName is the only required member. StorageId may stay null, and one message
        /// is returned when the name is missing.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DeploymentSpecName == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentSpecName' is required for MpsSvmNewApplianceSpec."));
            }
            return results;
        }
    }
}
