/*
 * Describes a rule condition that matches the request's HTTP method, chosen from a fixed set of
 * six verbs, and validates that both Type and Method are set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestMethodCondition, as Initialize-LBHttpRequestMethodCondition builds it.</summary>
    public class LBHttpRequestMethodCondition : LBRuleCondition
    {
        public enum MethodEnum
        {
            DELETE,
            GET,
            HEAD,
            OPTIONS,
            POST,
            PUT
        }

        /// <summary>
        /// Nullable so that an unset method stays null and is reported by Validate, instead of
        /// defaulting to DELETE, the enum's first member.
        /// </summary>
        public LBHttpRequestMethodCondition.MethodEnum? Method { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestMethodCondition."));
            }
            if (Method == null)
            {
                results.Add(new ValidationResult("Property 'Method' is required for LBHttpRequestMethodCondition."));
            }
            return results;
        }
    }
}
