/*
 * Base for the rule action models. TypeEnum names fourteen action classes, and Type records which
 * one an instance is. Validate requires Type, and each subclass shown replaces this method with
 * its own version that repeats the Type test.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBRuleAction, as Initialize-LBRuleAction builds it.</summary>
    public class LBRuleAction
    {
        public enum TypeEnum
        {
            LBConnectionDropAction,
            LBHttpRedirectAction,
            LBHttpRejectAction,
            LBHttpRequestHeaderDeleteAction,
            LBHttpRequestHeaderRewriteAction,
            LBHttpRequestUriRewriteAction,
            LBHttpResponseHeaderDeleteAction,
            LBHttpResponseHeaderRewriteAction,
            LBJwtAuthAction,
            LBSelectPoolAction,
            LBSslModeSelectionAction,
            LBVariableAssignmentAction,
            LBVariablePersistenceLearnAction,
            LBVariablePersistenceOnAction
        }

        /// <summary>
        /// Only tested for null; Validate does not compare it with the object's runtime class.
        /// </summary>
        public LBRuleAction.TypeEnum? Type { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBRuleAction."));
            }
            return results;
        }
    }
}
