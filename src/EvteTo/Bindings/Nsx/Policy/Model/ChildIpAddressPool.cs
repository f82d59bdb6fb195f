/*
 * Holds one IpAddressPool as a child policy config resource and validates only that this payload
 * is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIpAddressPool, as Initialize-ChildIpAddressPool builds it.</summary>
    public class ChildIpAddressPool : ChildPolicyConfigResource
    {
        public IpAddressPool IpAddressPool { get; set; }

        /// <summary>
        /// Builds a fresh list without calling base.Validate. The list is empty when IpAddressPool
        /// is set and holds exactly one error when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddressPool == null)
            {
                results.Add(new ValidationResult("Property 'IpAddressPool' is required for ChildIpAddressPool."));
            }
            return results;
        }
    }
}
