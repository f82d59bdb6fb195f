using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentDhcpV6Config, as Initialize-SegmentDhcpV6Config builds it.</summary>
    public class SegmentDhcpV6Config : SegmentDhcpConfig
    {
        /// <summary>
        /// As a long?, an unset time stays null, and no range is enforced here.
        /// </summary>
        public long? PreferredTime { get; set; }

        public List<string> ExcludedRanges { get; set; }

        public List<string> DomainNames { get; set; }

        public List<string> SntpServers { get; set; }

        /// <summary>
        /// Performs the same ResourceType-only check as the base but names this class in the
        /// message; the list properties may be null or empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for SegmentDhcpV6Config."));
            }
            return results;
        }
    }
}
