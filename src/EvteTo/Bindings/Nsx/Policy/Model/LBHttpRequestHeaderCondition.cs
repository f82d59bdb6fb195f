/*
 * Rule condition on a request header, given by name and value, with a match type and a
 * case-sensitivity flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestHeaderCondition, as Initialize-LBHttpRequestHeaderCondition builds it.</summary>
    public class LBHttpRequestHeaderCondition : LBRuleCondition
    {
        public enum MatchTypeEnum
        {
            LBHttpResponseHeaderCondition,
            starts_with,
            contains,
            ends_with,
            regex
        }

        public string HeaderValue { get; set; }

        public LBHttpRequestHeaderCondition.MatchTypeEnum? MatchType { get; set; }

        /// <summary>
        /// Unlike HeaderValue, Validate does not require this, so a condition can pass with a value
        /// and no header name.
        /// </summary>
        public string HeaderName { get; set; }

        public bool? CaseSensitive { get; set; }

        /// <summary>
        /// Checks Type before HeaderValue, giving at most two results. The base Validate is not
        /// called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestHeaderCondition."));
            }
            if (HeaderValue == null)
            {
                results.Add(new ValidationResult("Property 'HeaderValue' is required for LBHttpRequestHeaderCondition."));
            }
            return results;
        }
    }
}
