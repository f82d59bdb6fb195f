/*
 * Wraps one AntreaTraceflowConfig as a ChildPolicyConfigResource so it can go in a Children list.
 * Validate reports only a null TraceflowConfig and calls neither the wrapped object's Validate nor
 * the base version.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildAntreaTraceflowConfig, as Initialize-ChildAntreaTraceflowConfig builds it.</summary>
    public class ChildAntreaTraceflowConfig : ChildPolicyConfigResource
    {
        public AntreaTraceflowConfig TraceflowConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TraceflowConfig == null)
            {
                results.Add(new ValidationResult("Property 'TraceflowConfig' is required for ChildAntreaTraceflowConfig."));
            }
            return results;
        }
    }
}
