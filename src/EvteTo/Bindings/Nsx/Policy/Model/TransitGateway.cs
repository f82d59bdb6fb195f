/*
 * A Resource subtype holding a Span, a list of TransitSubnets as strings and an
 * ExternalIpSignalingMode, plus descriptive fields. Validate returns a new empty list without
 * calling base. As a result, no property is required and the subnet strings are not parsed.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransitGateway, as Initialize-TransitGateway builds it.</summary>
    public class TransitGateway : Resource
    {
        public enum ExternalIpSignalingModeEnum
        {
        }

        public string Description { get; set; }

        public BaseSpan Span { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public List<string> TransitSubnets { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public TransitGateway.ExternalIpSignalingModeEnum? ExternalIpSignalingMode { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
