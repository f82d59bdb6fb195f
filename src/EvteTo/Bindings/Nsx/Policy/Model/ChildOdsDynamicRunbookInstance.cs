/*
 * Wraps one OdsDynamicRunbookInstance in the child-resource envelope inherited from
 * ChildPolicyConfigResource, and Validate reports when that instance is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildOdsDynamicRunbookInstance, as Initialize-ChildOdsDynamicRunbookInstance builds it.</summary>
    public class ChildOdsDynamicRunbookInstance : ChildPolicyConfigResource
    {
        public OdsDynamicRunbookInstance OdsDynamicRunbookInstance { get; set; }

        /// <summary>
        /// Runs only a null test: a missing instance adds one required-property result, and a
        /// present one leaves the fresh list empty, whatever it holds.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (OdsDynamicRunbookInstance == null)
            {
                results.Add(new ValidationResult("Property 'OdsDynamicRunbookInstance' is required for ChildOdsDynamicRunbookInstance."));
            }
            return results;
        }
    }
}
