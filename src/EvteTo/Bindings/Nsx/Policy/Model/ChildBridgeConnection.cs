/*
 * Carries one BridgeConnection inside a child policy resource, and its validation only checks that
 * the wrapped value is not null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildBridgeConnection, as Initialize-ChildBridgeConnection builds it.</summary>
    public class ChildBridgeConnection : ChildPolicyConfigResource
    {
        public BridgeConnection BridgeConnection { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BridgeConnection == null)
            {
                results.Add(new ValidationResult("Property 'BridgeConnection' is required for ChildBridgeConnection."));
            }
            // An empty list means the wrapper is valid; a null BridgeConnection adds the single
            // required-property message and nothing else.
            return results;
        }
    }
}
