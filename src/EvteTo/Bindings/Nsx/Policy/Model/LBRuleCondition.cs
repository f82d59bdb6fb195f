/*
 * Base for the rule condition models. TypeEnum names thirteen condition classes, and Type records
 * which one an instance is. Inverse is an optional flag, and Validate requires only Type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBRuleCondition, as Initialize-LBRuleCondition builds it.</summary>
    public class LBRuleCondition
    {
        public enum TypeEnum
        {
            LBHttpRequestBodyCondition,
            LBHttpRequestCookieCondition,
            LBHttpRequestHeaderCondition,
            LBHttpRequestMethodCondition,
            LBHttpRequestUriArgumentsCondition,
            LBHttpRequestUriCondition,
            LBHttpRequestVersionCondition,
            LBHttpResponseHeaderCondition,
            LBHttpSslCondition,
            LBIpHeaderCondition,
            LBSslSniCondition,
            LBTcpHeaderCondition,
            LBVariableCondition
        }

        public LBRuleCondition.TypeEnum? Type { get; set; }

        /// <summary>
        /// Nullable and never checked by Validate, so it may stay null.
        /// </summary>
        public bool? Inverse { get; set; }

        /// <summary>
        /// Each subclass shown overrides this method and repeats the Type check under its own class
        /// name instead of calling it.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBRuleCondition."));
            }
            return results;
        }
    }
}
