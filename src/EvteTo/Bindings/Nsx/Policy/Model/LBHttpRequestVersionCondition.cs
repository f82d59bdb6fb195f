/*
 * Describes a rule condition on the request's HTTP version, and validates that both Type and
 * Version are set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRequestVersionCondition, as Initialize-LBHttpRequestVersionCondition builds it.</summary>
    public class LBHttpRequestVersionCondition : LBRuleCondition
    {
        public enum VersionEnum
        {
        }

        /// <summary>
        /// Nullable so that Validate can tell an unset version from a chosen one. Validate only
        /// tests for null and does not inspect which member is held.
        /// </summary>
        public LBHttpRequestVersionCondition.VersionEnum? Version { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRequestVersionCondition."));
            }
            if (Version == null)
            {
                results.Add(new ValidationResult("Property 'Version' is required for LBHttpRequestVersionCondition."));
            }
            return results;
        }
    }
}
