/*
 * Describes a rule condition that matches the request URI's arguments text using one of five match
 * types, with optional case sensitivity. Validate requires only Type and UriArguments, so a null
 * MatchType or CaseSensitive produces no message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestUriArgumentsCondition, as Initialize-LBHttpRequestUriArgumentsCondition builds it.</summary>
    public class LBHttpRequestUriArgumentsCondition : LBRuleCondition
    {
        public enum MatchTypeEnum
        {
            starts_with,
            ends_with,
            contains,
            equals_ignore_case,
            regex
        }

        /// <summary>
        /// Stays null when unset, and Validate does not check it, so a condition can pass
        /// validation without any match type chosen.
        /// </summary>
        public LBHttpRequestUriArgumentsCondition.MatchTypeEnum? MatchType { get; set; }

        public bool? CaseSensitive { get; set; }

        public string UriArguments { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestUriArgumentsCondition."));
            }
            if (UriArguments == null)
            {
                results.Add(new ValidationResult("Property 'UriArguments' is required for LBHttpRequestUriArgumentsCondition."));
            }
            return results;
        }
    }
}
