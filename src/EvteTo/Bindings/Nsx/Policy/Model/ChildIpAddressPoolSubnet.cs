/*
 * Wraps an IpAddressPoolSubnet in the common child-resource envelope of ChildPolicyConfigResource,
 * and Validate flags the wrapped object when it is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIpAddressPoolSubnet, as Initialize-ChildIpAddressPoolSubnet builds it.</summary>
    public class ChildIpAddressPoolSubnet : ChildPolicyConfigResource
    {
        public IpAddressPoolSubnet IpAddressPoolSubnet { get; set; }

        /// <summary>
        /// Base checks are not called; a set subnet gives an empty list, and a null one gives
        /// exactly one result.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddressPoolSubnet == null)
            {
                results.Add(new ValidationResult("Property 'IpAddressPoolSubnet' is required for ChildIpAddressPoolSubnet."));
            }
            return results;
        }
    }
}
