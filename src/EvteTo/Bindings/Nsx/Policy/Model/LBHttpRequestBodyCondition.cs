/*
 * Rule condition on the HTTP request body: a value to match, a match type and a case-sensitivity
 * flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestBodyCondition, as Initialize-LBHttpRequestBodyCondition builds it.</summary>
    public class LBHttpRequestBodyCondition : LBRuleCondition
    {
        public enum MatchTypeEnum
        {
        }

        public LBHttpRequestBodyCondition.MatchTypeEnum? MatchType { get; set; }

        public string BodyValue { get; set; }

        public bool? CaseSensitive { get; set; }

        /// <summary>
        /// Checks the inherited Type, then BodyValue, and leaves MatchType and CaseSensitive
        /// optional. It does not call base.Validate, so whatever the LBRuleCondition version checks
        /// is not run here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestBodyCondition."));
            }
            if (BodyValue == null)
            {
                results.Add(new ValidationResult("Property 'BodyValue' is required for LBHttpRequestBodyCondition."));
            }
            return results;
        }
    }
}
