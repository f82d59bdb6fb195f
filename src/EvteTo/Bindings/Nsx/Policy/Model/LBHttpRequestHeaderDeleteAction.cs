/*
 * Rule action that names a request header to delete; both the header name and the inherited Type
 * are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestHeaderDeleteAction, as Initialize-LBHttpRequestHeaderDeleteAction builds it.</summary>
    public class LBHttpRequestHeaderDeleteAction : LBRuleAction
    {
        public string HeaderName { get; set; }

        /// <summary>
        /// Does not call base.Validate. It adds one result each for a null Type and a null
        /// HeaderName, in that order, and returns an empty list when both are set.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestHeaderDeleteAction."));
            }
            if (HeaderName == null)
            {
                results.Add(new ValidationResult("Property 'HeaderName' is required for LBHttpRequestHeaderDeleteAction."));
            }
            return results;
        }
    }
}
