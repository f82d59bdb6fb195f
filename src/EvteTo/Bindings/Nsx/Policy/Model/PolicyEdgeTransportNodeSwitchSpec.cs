/*
 * Wraps the list of edge transport node switches and requires that the list exist.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportNodeSwitchSpec, as Initialize-PolicyEdgeTransportNodeSwitchSpec builds it.</summary>
    public class PolicyEdgeTransportNodeSwitchSpec
    {
        public List<PolicyEdgeTransportNodeSwitch> Switches { get; set; }

        /// <summary>
        /// Adds one message when Switches is null. An empty list passes, and each switch's own
        /// Validate, which needs Pnics, is not called here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Switches == null)
            {
                results.Add(new ValidationResult("Property 'Switches' is required for PolicyEdgeTransportNodeSwitchSpec."));
            }
            return results;
        }
    }
}
