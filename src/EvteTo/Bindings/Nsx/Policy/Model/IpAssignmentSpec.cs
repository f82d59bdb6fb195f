/*
 * Selects how IP addresses are assigned through a resource type drawn from five enum members,
 * ranging from DHCP to static lists and pools.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpAssignmentSpec, as Initialize-IpAssignmentSpec builds it.</summary>
    public class IpAssignmentSpec
    {
        public enum ResourceTypeEnum
        {
            AssignedByDhcp,
            FromEsxiVmknic,
            StaticIpListSpec,
            StaticIpMacListSpec,
            StaticIpPoolSpec
        }

        public IpAssignmentSpec.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The type must be set, and any of the five members passes. No other data for the
            // chosen method is held or checked here.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IpAssignmentSpec."));
            }
            return results;
        }
    }
}
