/*
 * L2 IPFIX sampling settings, tied to a collector profile by path. They cover timeouts, a packet
 * sample probability, a flow limit, an overlay export flag, a priority and an observation domain
 * id. The class declares no base type, so its Validate is virtual, not an override.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPFIXL2Profile, as Initialize-IPFIXL2Profile builds it.</summary>
    public class IPFIXL2Profile
    {
        public string Description { get; set; }

        public int? IdleTimeout { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Decimal and nullable. Validate does not bound it, so values outside 0 to 1 pass.
        /// </summary>
        public decimal? PacketSampleProbability { get; set; }

        public string DisplayName { get; set; }

        public int? ActiveTimeout { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? ExportOverlayFlow { get; set; }

        public int? Priority { get; set; }

        public ulong? MaxFlows { get; set; }

        public string ResourceType { get; set; }

        public string IpfixCollectorProfilePath { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public ulong? ObservationDomainId { get; set; }

        /// <summary>
        /// Only IpfixCollectorProfilePath is required; a null path gives one message.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpfixCollectorProfilePath == null)
            {
                results.Add(new ValidationResult("Property 'IpfixCollectorProfilePath' is required for IPFIXL2Profile."));
            }
            return results;
        }
    }
}
