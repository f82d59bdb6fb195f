/*
 * Holds one LiveTraceConfig with the shared child-resource fields, and Validate demands that the
 * config be supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLiveTraceConfig, as Initialize-ChildLiveTraceConfig builds it.</summary>
    public class ChildLiveTraceConfig : ChildPolicyConfigResource
    {
        public LiveTraceConfig LiveTraceConfig { get; set; }

        /// <summary>
        /// Builds a new list per call with one required-property result for a null config and
        /// nothing otherwise, whatever the config itself contains.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LiveTraceConfig == null)
            {
                results.Add(new ValidationResult("Property 'LiveTraceConfig' is required for ChildLiveTraceConfig."));
            }
            return results;
        }
    }
}
