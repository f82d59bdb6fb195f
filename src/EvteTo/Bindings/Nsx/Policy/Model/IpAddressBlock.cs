/*
 * Describes an IP address block: a CIDR or list of CIDRs, ranges and excluded addresses, a
 * visibility setting, and size and usage figures held as strings and a decimal percentage.
 * Validate returns an empty list, so no field is required and no consistency among Cidr, Cidrs and
 * the ranges is checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpAddressBlock, as Initialize-IpAddressBlock builds it.</summary>
    public class IpAddressBlock
    {
        public enum VisibilityEnum
        {
        }

        public List<IpPoolRange> ExcludedIps { get; set; }

        public IpAddressBlock.VisibilityEnum? Visibility { get; set; }

        public string Cidr { get; set; }

        public int? Revision { get; set; }

        public string AvailableAllocationSize { get; set; }

        public string ResourceType { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public bool? SubnetExclusive { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Nullable decimal; nothing here computes it from UsedSize and TotalSize or limits it to a
        /// range.
        /// </summary>
        public decimal? UsagePercentage { get; set; }

        public string TotalSize { get; set; }

        public ThirdPartyIPAMInfo ThirdPartyIpam { get; set; }

        public string UsedSize { get; set; }

        public SelfResourceLink Self { get; set; }

        public string Description { get; set; }

        public List<IpPoolRange> Ranges { get; set; }

        public bool? SyncRealization { get; set; }

        public string Id { get; set; }

        public List<string> Cidrs { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
