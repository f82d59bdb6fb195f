/*
 * Carries one IpAddressBlock as a child policy config resource and reports an error on validation
 * if the block is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIpAddressBlock, as Initialize-ChildIpAddressBlock builds it.</summary>
    public class ChildIpAddressBlock : ChildPolicyConfigResource
    {
        public IpAddressBlock IpAddressBlock { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The null check is the whole rule. A non-null IpAddressBlock passes here whatever its
            // contents.
            if (IpAddressBlock == null)
            {
                results.Add(new ValidationResult("Property 'IpAddressBlock' is required for ChildIpAddressBlock."));
            }
            return results;
        }
    }
}
