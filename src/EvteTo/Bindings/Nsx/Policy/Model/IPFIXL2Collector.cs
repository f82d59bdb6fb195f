/*
 * One L2 IPFIX collector given by IP address and port, with resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPFIXL2Collector, as Initialize-IPFIXL2Collector builds it.</summary>
    public class IPFIXL2Collector : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Unlike the DFW collector's port, this one is not required, so Validate accepts it as
        /// null.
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
        /// Only CollectorIpAddress is checked. A null address gives one message, and any non-null
        /// string gives none.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CollectorIpAddress == null)
            {
                results.Add(new ValidationResult("Property 'CollectorIpAddress' is required for IPFIXL2Collector."));
            }
            return results;
        }
    }
}
