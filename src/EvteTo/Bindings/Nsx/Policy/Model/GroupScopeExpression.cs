/*
 * An Expression subtype that names a scope by path and by type and requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GroupScopeExpression, as Initialize-GroupScopeExpression builds it.</summary>
    public class GroupScopeExpression : Expression
    {
        public enum ScopeTypeEnum
        {
        }

        public string ScopePath { get; set; }

        /// <summary>
        /// Nullable so that Validate can tell an unset scope type apart from a chosen enum member.
        /// </summary>
        public GroupScopeExpression.ScopeTypeEnum? ScopeType { get; set; }

        /// <summary>
        /// Each null adds its own message, ScopePath first. With both null the list holds two
        /// entries; with both set it is empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ScopePath == null)
            {
                results.Add(new ValidationResult("Property 'ScopePath' is required for GroupScopeExpression."));
            }
            if (ScopeType == null)
            {
                results.Add(new ValidationResult("Property 'ScopeType' is required for GroupScopeExpression."));
            }
            return results;
        }
    }
}
