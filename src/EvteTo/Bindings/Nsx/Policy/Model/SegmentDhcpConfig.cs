using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentDhcpConfig, as Initialize-SegmentDhcpConfig builds it.</summary>
    public class SegmentDhcpConfig
    {
        /// <summary>
        /// The two members match the names of the derived classes SegmentDhcpV4Config and
        /// SegmentDhcpV6Config.
        /// </summary>
        public enum ResourceTypeEnum
        {
            SegmentDhcpV4Config,
            SegmentDhcpV6Config
        }

        public string ServerAddress { get; set; }

        public List<string> DnsServers { get; set; }

        public SegmentDhcpConfig.ResourceTypeEnum? ResourceType { get; set; }

        public long? LeaseTime { get; set; }

        /// <summary>
        /// Requires only ResourceType; a null value gives one message naming SegmentDhcpConfig, and
        /// the other fields are optional.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for SegmentDhcpConfig."));
            }
            return results;
        }
    }
}
