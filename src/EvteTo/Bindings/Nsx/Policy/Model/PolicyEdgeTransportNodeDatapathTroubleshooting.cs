/*
 * Holds one troubleshooting setting for an edge transport node's datapath, the control packet drop
 * log flag, with the common resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportNodeDatapathTroubleshooting, as Initialize-PolicyEdgeTransportNodeDatapathTroubleshooting builds it.</summary>
    public class PolicyEdgeTransportNodeDatapathTroubleshooting
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Nullable, so the flag has three states: null, true and false. Only null fails Validate,
        /// and false is a valid explicit setting.
        /// </summary>
        public bool? ControlPktDropLog { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Adds one message when ControlPktDropLog is null; all the other fields are optional.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ControlPktDropLog == null)
            {
                results.Add(new ValidationResult("Property 'ControlPktDropLog' is required for PolicyEdgeTransportNodeDatapathTroubleshooting."));
            }
            return results;
        }
    }
}
