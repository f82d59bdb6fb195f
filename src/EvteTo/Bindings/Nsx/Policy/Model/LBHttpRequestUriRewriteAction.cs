/*
 * Describes a rule action that rewrites the request URI and, optionally, its arguments. Validate
 * reports a missing Type or Uri, while UriArguments may stay null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestUriRewriteAction, as Initialize-LBHttpRequestUriRewriteAction builds it.</summary>
    public class LBHttpRequestUriRewriteAction : LBRuleAction
    {
        public string UriArguments { get; set; }

        public string Uri { get; set; }

        /// <summary>
        /// The checks run independently, so an action missing both Type and Uri yields two messages
        /// rather than stopping at the first.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestUriRewriteAction."));
            }
            if (Uri == null)
            {
                results.Add(new ValidationResult("Property 'Uri' is required for LBHttpRequestUriRewriteAction."));
            }
            return results;
        }
    }
}
