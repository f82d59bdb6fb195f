using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentDhcpV4Config, as Initialize-SegmentDhcpV4Config builds it.</summary>
    public class SegmentDhcpV4Config : SegmentDhcpConfig
    {
        public DhcpV4Options Options { get; set; }

        /// <summary>
        /// Repeats the base ResourceType check instead of calling it, so the one message names
        /// SegmentDhcpV4Config. Options is not validated, and a ResourceType of SegmentDhcpV6Config
        /// still passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for SegmentDhcpV4Config."));
            }
            return results;
        }
    }
}
