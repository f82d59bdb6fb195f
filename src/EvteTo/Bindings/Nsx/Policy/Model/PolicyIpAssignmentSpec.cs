/*
 * Holds a single nullable IpAssignmentType, chosen from the eleven IpAssignmentTypeEnum members.
 * Validate returns one message when it is null and an empty list for any member.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyIpAssignmentSpec, as Initialize-PolicyIpAssignmentSpec builds it.</summary>
    public class PolicyIpAssignmentSpec
    {
        /// <summary>
        /// Members take default values in declaration order, so AutoConf is 0 and StaticIpv6Pool is
        /// 10. Reordering or inserting members changes these numbers.
        /// </summary>
        public enum IpAssignmentTypeEnum
        {
            AutoConf,
            Dhcpv4,
            Dhcpv6,
            StaticIpv4,
            StaticIpv4List,
            StaticIpv4MacList,
            StaticIpv4Pool,
            StaticIpv6,
            StaticIpv6List,
            StaticIpv6MacList,
            StaticIpv6Pool
        }

        public PolicyIpAssignmentSpec.IpAssignmentTypeEnum? IpAssignmentType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAssignmentType == null)
            {
                results.Add(new ValidationResult("Property 'IpAssignmentType' is required for PolicyIpAssignmentSpec."));
            }
            return results;
        }
    }
}
