/*
 * One DFW IPFIX collector, given by IP address and port, both required, plus resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPFIXDFWCollector, as Initialize-IPFIXDFWCollector builds it.</summary>
    public class IPFIXDFWCollector : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Unsigned and nullable, so a missing port is null rather than 0. Validate checks presence
        /// only, so it sets no upper bound on the value.
        /// </summary>
        public uint? CollectorPort { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string CollectorIpAddress { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// CollectorPort is checked before CollectorIpAddress, so if both are missing, two messages
        /// come back in that order. Port 0 is non-null and passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CollectorPort == null)
            {
                results.Add(new ValidationResult("Property 'CollectorPort' is required for IPFIXDFWCollector."));
            }
            if (CollectorIpAddress == null)
            {
                results.Add(new ValidationResult("Property 'CollectorIpAddress' is required for IPFIXDFWCollector."));
            }
            return results;
        }
    }
}
