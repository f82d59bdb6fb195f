/*
 * Describes a rule action that deletes a response header by name, and validates that Type and
 * HeaderName are both present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpResponseHeaderDeleteAction, as Initialize-LBHttpResponseHeaderDeleteAction builds it.</summary>
    public class LBHttpResponseHeaderDeleteAction : LBRuleAction
    {
        public string HeaderName { get; set; }

        /// <summary>
        /// Reports each null property separately. An empty list means the action is complete,
        /// although an empty header name string still passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpResponseHeaderDeleteAction."));
            }
            if (HeaderName == null)
            {
                results.Add(new ValidationResult("Property 'HeaderName' is required for LBHttpResponseHeaderDeleteAction."));
            }
            return results;
        }
    }
}
