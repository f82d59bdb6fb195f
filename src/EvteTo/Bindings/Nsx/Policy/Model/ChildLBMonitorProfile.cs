/*
 * Wraps one LBMonitorProfile with the inherited child-resource fields, and Validate flags it when
 * missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLBMonitorProfile, as Initialize-ChildLBMonitorProfile builds it.</summary>
    public class ChildLBMonitorProfile : ChildPolicyConfigResource
    {
        public LBMonitorProfile LBMonitorProfile { get; set; }

        /// <summary>
        /// The base method is replaced, not extended; the list is empty for a set monitor profile
        /// and holds a single result when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LBMonitorProfile == null)
            {
                results.Add(new ValidationResult("Property 'LBMonitorProfile' is required for ChildLBMonitorProfile."));
            }
            return results;
        }
    }
}
