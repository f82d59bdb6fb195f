/*
 * Reuses the request-header condition's shape for response headers and adds no properties of its
 * own. Its Validate replaces the inherited one and checks Type, HeaderValue and HeaderName, all of
 * which come from the base class.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpResponseHeaderCondition, as Initialize-LBHttpResponseHeaderCondition builds it.</summary>
    public class LBHttpResponseHeaderCondition : LBHttpRequestHeaderCondition
    {
        /// <summary>
        /// Builds its own list instead of calling the base Validate, so each message names
        /// LBHttpResponseHeaderCondition.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpResponseHeaderCondition."));
            }
            if (HeaderValue == null)
            {
                results.Add(new ValidationResult("Property 'HeaderValue' is required for LBHttpResponseHeaderCondition."));
            }
            if (HeaderName == null)
            {
                results.Add(new ValidationResult("Property 'HeaderName' is required for LBHttpResponseHeaderCondition."));
            }
            return results;
        }
    }
}
