/*
 * Describes a rule condition that matches the request URI, shaped like the arguments condition but
 * with an extra equals match type. Validate requires only Type and Uri, so MatchType and
 * CaseSensitive may stay null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestUriCondition, as Initialize-LBHttpRequestUriCondition builds it.</summary>
    public class LBHttpRequestUriCondition : LBRuleCondition
    {
        public enum MatchTypeEnum
        {
            starts_with,
            ends_with,
            contains,
            equals_ignore_case,
            equals,
            regex
        }

        public LBHttpRequestUriCondition.MatchTypeEnum? MatchType { get; set; }

        public bool? CaseSensitive { get; set; }

        public string Uri { get; set; }

        /// <summary>
        /// Returns an empty list when both Type and Uri are set, and two messages, Type's first,
        /// when neither is.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestUriCondition."));
            }
            if (Uri == null)
            {
                results.Add(new ValidationResult("Property 'Uri' is required for LBHttpRequestUriCondition."));
            }
            return results;
        }
    }
}
