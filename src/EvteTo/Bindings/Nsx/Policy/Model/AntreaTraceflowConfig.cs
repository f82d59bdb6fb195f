/*
 * Describes a traceflow request: source and destination external IDs, the container cluster to run
 * it in, and an optional packet description, with naming, tagging and revision fields alongside.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AntreaTraceflowConfig, as Initialize-AntreaTraceflowConfig builds it.</summary>
    public class AntreaTraceflowConfig
    {
        public string Description { get; set; }

        public bool? IsTransient { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public AntreaTraceflowPacketData Packet { get; set; }

        public string ResourceType { get; set; }

        public string DestinationExternalId { get; set; }

        public string SourceExternalId { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string ContainerClusterId { get; set; }

        /// <summary>
        /// Checks the two required IDs independently, so both messages appear, source first, when
        /// both are null. DestinationExternalId and Packet are not checked, Packet's own Validate
        /// is not invoked, and an empty string passes because only null is tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SourceExternalId == null)
            {
                results.Add(new ValidationResult("Property 'SourceExternalId' is required for AntreaTraceflowConfig."));
            }
            if (ContainerClusterId == null)
            {
                results.Add(new ValidationResult("Property 'ContainerClusterId' is required for AntreaTraceflowConfig."));
            }
            return results;
        }
    }
}
