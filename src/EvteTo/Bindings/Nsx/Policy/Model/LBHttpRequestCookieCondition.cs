/*
 * Rule condition on a request cookie, given by name and value, with a match type and a
 * case-sensitivity flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestCookieCondition, as Initialize-LBHttpRequestCookieCondition builds it.</summary>
    public class LBHttpRequestCookieCondition : LBRuleCondition
    {
        public enum MatchTypeEnum
        {
        }

        public string CookieValue { get; set; }

        public LBHttpRequestCookieCondition.MatchTypeEnum? MatchType { get; set; }

        public bool? CaseSensitive { get; set; }

        public string CookieName { get; set; }

        /// <summary>
        /// Adds results in the order Type, CookieValue, CookieName, so a condition with only
        /// CookieName set yields two results. MatchType and CaseSensitive stay optional, and the
        /// base Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestCookieCondition."));
            }
            if (CookieValue == null)
            {
                results.Add(new ValidationResult("Property 'CookieValue' is required for LBHttpRequestCookieCondition."));
            }
            if (CookieName == null)
            {
                results.Add(new ValidationResult("Property 'CookieName' is required for LBHttpRequestCookieCondition."));
            }
            return results;
        }
    }
}
