/*
 * Describes a rule action that rewrites a response header, with the same fields as the
 * request-header rewrite action. Validate requires Type, HeaderValue and HeaderName, and returns
 * one message for each null, in that order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpResponseHeaderRewriteAction, as Initialize-LBHttpResponseHeaderRewriteAction builds it.</summary>
    public class LBHttpResponseHeaderRewriteAction : LBRuleAction
    {
        public string HeaderValue { get; set; }

        public string HeaderName { get; set; }

        /// <summary>
        /// Only null counts as missing, so an empty HeaderValue passes. With all three properties
        /// null, the list holds three messages, Type's first.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpResponseHeaderRewriteAction."));
            }
            if (HeaderValue == null)
            {
                results.Add(new ValidationResult("Property 'HeaderValue' is required for LBHttpResponseHeaderRewriteAction."));
            }
            if (HeaderName == null)
            {
                results.Add(new ValidationResult("Property 'HeaderName' is required for LBHttpResponseHeaderRewriteAction."));
            }
            return results;
        }
    }
}
