/*
 * Groups DFW IPFIX collectors under one profile and requires the collector list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPFIXDFWCollectorProfile, as Initialize-IPFIXDFWCollectorProfile builds it.</summary>
    public class IPFIXDFWCollectorProfile : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Each element is an IPFIXDFWCollector with its own required port and address.
        /// </summary>
        public List<IPFIXDFWCollector> IpfixDfwCollectors { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// A null IpfixDfwCollectors gives one message, and an empty list passes. Each collector's
        /// own Validate is not called, so a collector missing its port is not reported here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpfixDfwCollectors == null)
            {
                results.Add(new ValidationResult("Property 'IpfixDfwCollectors' is required for IPFIXDFWCollectorProfile."));
            }
            return results;
        }
    }
}
