/*
 * Extends Quota with IP block limits: the block paths it covers, a count of single-address CIDRs,
 * other CIDR limits, and the block address type and visibility.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpBlockQuota, as Initialize-IpBlockQuota builds it.</summary>
    public class IpBlockQuota : Quota
    {
        /// <summary>
        /// Neither nested enum declares named members. The properties typed by them are nullable,
        /// and Validate requires each to be non-null.
        /// </summary>
        public enum IpBlockAddressTypeEnum
        {
        }

        public enum IpBlockVisibilityEnum
        {
        }

        public List<string> IpBlockPaths { get; set; }

        public int? SingleIpCidrs { get; set; }

        public IpBlockQuota.IpBlockAddressTypeEnum? IpBlockAddressType { get; set; }

        public OtherCidrsMsg OtherCidrs { get; set; }

        public IpBlockQuota.IpBlockVisibilityEnum? IpBlockVisibility { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Three checks run in order: IpBlockAddressType, the inherited ResourceType, then
            // IpBlockVisibility, so an object with nothing set returns three messages.
            // SingleIpCidrs is not bounded.
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpBlockAddressType == null)
            {
                results.Add(new ValidationResult("Property 'IpBlockAddressType' is required for IpBlockQuota."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IpBlockQuota."));
            }
            if (IpBlockVisibility == null)
            {
                results.Add(new ValidationResult("Property 'IpBlockVisibility' is required for IpBlockQuota."));
            }
            return results;
        }
    }
}
