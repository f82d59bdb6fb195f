/*
 * Extends the VM deployment config with placement targets: the compute, storage, host and folder
 * IDs, plus affinity and reservation settings. Its Validate replaces the base one instead of
 * calling it, and checks the inherited PlacementType again under this type's own message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyVsphereDeploymentConfig, as Initialize-PolicyVsphereDeploymentConfig builds it.</summary>
    public class PolicyVsphereDeploymentConfig : PolicyVmDeploymentConfig
    {
        public string VcId { get; set; }

        public EdgeHostAffinityConfig EdgeHostAffinityConfig { get; set; }

        public ReservationInfo ReservationInfo { get; set; }

        public string ComputeFolderId { get; set; }

        public string ComputeId { get; set; }

        public string HostId { get; set; }

        public string StorageId { get; set; }

        /// <summary>
        /// Checks run in a fixed order, VcId, PlacementType, ComputeId and then StorageId, and each
        /// failure adds its own entry. With only VcId and ComputeId set, the result holds two
        /// messages, PlacementType's and then StorageId's. HostId and ComputeFolderId are optional.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VcId == null)
            {
                results.Add(new ValidationResult("Property 'VcId' is required for PolicyVsphereDeploymentConfig."));
            }
            if (PlacementType == null)
            {
                results.Add(new ValidationResult("Property 'PlacementType' is required for PolicyVsphereDeploymentConfig."));
            }
            if (ComputeId == null)
            {
                results.Add(new ValidationResult("Property 'ComputeId' is required for PolicyVsphereDeploymentConfig."));
            }
            if (StorageId == null)
            {
                results.Add(new ValidationResult("Property 'StorageId' is required for PolicyVsphereDeploymentConfig."));
            }
            return results;
        }
    }
}
