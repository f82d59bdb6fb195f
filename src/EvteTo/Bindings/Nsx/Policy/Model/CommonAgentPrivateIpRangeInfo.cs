/*
 * Describes a private IP range as an address, a prefix length and an address type, all three
 * required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CommonAgentPrivateIpRangeInfo, as Initialize-CommonAgentPrivateIpRangeInfo builds it.</summary>
    public class CommonAgentPrivateIpRangeInfo
    {
        public enum AddressTypeEnum
        {
        }

        public string Address { get; set; }

        /// <summary>
        /// Nullable so that zero is a real prefix length distinct from unset; Validate checks
        /// presence only, not the range.
        /// </summary>
        public long? PrefixLength { get; set; }

        public CommonAgentPrivateIpRangeInfo.AddressTypeEnum? AddressType { get; set; }

        /// <summary>
        /// A blank instance yields three results, in the order Address, PrefixLength, AddressType;
        /// Address is not parsed, so any non-null string passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Address == null)
            {
                results.Add(new ValidationResult("Property 'Address' is required for CommonAgentPrivateIpRangeInfo."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for CommonAgentPrivateIpRangeInfo."));
            }
            if (AddressType == null)
            {
                results.Add(new ValidationResult("Property 'AddressType' is required for CommonAgentPrivateIpRangeInfo."));
            }
            return results;
        }
    }
}
