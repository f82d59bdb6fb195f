/*
 * A PolicyRequestParameter subtype that adds an EnforcementPointPath. Validate requires the
 * inherited ResourceType and EnforcementPointPath and checks each independently. With both missing
 * it returns two results, ResourceType first. It does not call the base checks.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowRequestParameter, as Initialize-TraceflowRequestParameter builds it.</summary>
    public class TraceflowRequestParameter : PolicyRequestParameter
    {
        public string EnforcementPointPath { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for TraceflowRequestParameter."));
            }
            if (EnforcementPointPath == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPointPath' is required for TraceflowRequestParameter."));
            }
            return results;
        }
    }
}
