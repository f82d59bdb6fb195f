/*
 * Holds one PolicyTransportZone as a child config resource and validates only that it is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyTransportZone, as Initialize-ChildPolicyTransportZone builds it.</summary>
    public class ChildPolicyTransportZone : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null zone is the sole validation failure.
        /// </summary>
        public PolicyTransportZone PolicyTransportZone { get; set; }

        /// <summary>
        /// Returns a new list, empty when the zone is set and holding one message otherwise.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyTransportZone == null)
            {
                results.Add(new ValidationResult("Property 'PolicyTransportZone' is required for ChildPolicyTransportZone."));
            }
            return results;
        }
    }
}
