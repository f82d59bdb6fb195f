/*
 * Extends QuotaState with IP block quota details and a per-consumer usage list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpBlockQuotaState, as Initialize-IpBlockQuotaState builds it.</summary>
    public class IpBlockQuotaState : QuotaState
    {
        public enum IpBlockAddressTypeEnum
        {
        }

        public enum IpBlockVisibilityEnum
        {
        }

        /// <summary>
        /// Validate does not inspect these entries, so duplicate consumer paths or null entries
        /// pass.
        /// </summary>
        public List<IpBlockQuotaUsageForConsumer> Usage { get; set; }

        public List<string> IpBlockPaths { get; set; }

        public int? SingleIpCidrs { get; set; }

        public IpBlockQuotaState.IpBlockAddressTypeEnum? IpBlockAddressType { get; set; }

        /// <summary>
        /// Declared here with the enum nested in QuotaState; this is the property that Validate
        /// reads.
        /// </summary>
        public QuotaState.ResourceTypeEnum? ResourceType { get; set; }

        public OtherCidrsMsg OtherCidrs { get; set; }

        public IpBlockQuotaState.IpBlockVisibilityEnum? IpBlockVisibility { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // ResourceType is the only required field. Unlike IpBlockQuota, the address type and
            // visibility may be null here.
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IpBlockQuotaState."));
            }
            return results;
        }
    }
}
