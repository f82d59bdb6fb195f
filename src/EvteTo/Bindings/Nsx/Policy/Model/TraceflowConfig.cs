/*
 * Holds a traceflow setup: the Packet data, three ways to name the starting point (SourceId,
 * SegmentPortPath, ConnectedParentPathAsSource), a Timeout and an IsTransient flag. Validate
 * requires only Packet. The source fields are not checked, so all three may be null, or all three
 * may be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowConfig, as Initialize-TraceflowConfig builds it.</summary>
    public class TraceflowConfig
    {
        public string Description { get; set; }

        public bool? IsTransient { get; set; }

        public string SourceId { get; set; }

        public SelfResourceLink Self { get; set; }

        public string ConnectedParentPathAsSource { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public PacketData Packet { get; set; }

        public long? Timeout { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string SegmentPortPath { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only presence is tested. The contents of PacketData are not validated from here.
            if (Packet == null)
            {
                results.Add(new ValidationResult("Property 'Packet' is required for TraceflowConfig."));
            }
            return results;
        }
    }
}
