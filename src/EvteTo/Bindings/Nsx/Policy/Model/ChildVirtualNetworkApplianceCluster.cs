/*
 * Wraps one VirtualNetworkApplianceCluster as a child policy configuration resource, with Validate
 * reporting when the cluster object has not been supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVirtualNetworkApplianceCluster, as Initialize-ChildVirtualNetworkApplianceCluster builds it.</summary>
    public class ChildVirtualNetworkApplianceCluster : ChildPolicyConfigResource
    {
        public VirtualNetworkApplianceCluster VirtualNetworkApplianceCluster { get; set; }

        /// <summary>
        /// Checks only whether VirtualNetworkApplianceCluster is null. It returns one
        /// required-property message in that case and an empty list otherwise, building a new list
        /// per call and leaving the cluster's members unexamined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VirtualNetworkApplianceCluster == null)
            {
                results.Add(new ValidationResult("Property 'VirtualNetworkApplianceCluster' is required for ChildVirtualNetworkApplianceCluster."));
            }
            return results;
        }
    }
}
