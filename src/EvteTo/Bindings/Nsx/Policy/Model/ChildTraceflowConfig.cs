/*
 * Wraps one TraceflowConfig as a child policy configuration resource, with Validate confirming the
 * config has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTraceflowConfig, as Initialize-ChildTraceflowConfig builds it.</summary>
    public class ChildTraceflowConfig : ChildPolicyConfigResource
    {
        public TraceflowConfig TraceflowConfig { get; set; }

        /// <summary>
        /// Returns one required-property message when TraceflowConfig is null and an empty list
        /// otherwise. The config's own fields go unchecked, and a new list is built per call.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TraceflowConfig == null)
            {
                results.Add(new ValidationResult("Property 'TraceflowConfig' is required for ChildTraceflowConfig."));
            }
            return results;
        }
    }
}
