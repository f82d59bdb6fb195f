/*
 * Gives how an appliance gets its IP address, plus network, storage and IP pool ids.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MpsSvmProperties, as Initialize-MpsSvmProperties builds it.</summary>
    public class MpsSvmProperties
    {
        /// <summary>
        /// Because IpAllocationType is nullable, an unset value stays null rather than becoming
        /// DHCP, the enum's zero value.
        /// </summary>
        public enum IpAllocationTypeEnum
        {
            DHCP,
            STATICPOOL
        }

        public MpsSvmProperties.IpAllocationTypeEnum? IpAllocationType { get; set; }

        public string NetworkId { get; set; }

        public string StorageId { get; set; }

        public string IpPoolId { get; set; }

        /// <summary>
        /// Only IpAllocationType is required; IpPoolId is not checked, even when the type is
        /// STATICPOOL.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAllocationType == null)
            {
                results.Add(new ValidationResult("Property 'IpAllocationType' is required for MpsSvmProperties."));
            }
            return results;
        }
    }
}
