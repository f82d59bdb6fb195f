/*
 * Extends Expression with a list of external ids and a member type, and its Validate override
 * requires both to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ExternalIDExpression, as Initialize-ExternalIDExpression builds it.</summary>
    public class ExternalIDExpression : Expression
    {
        public enum MemberTypeEnum
        {
        }

        public List<string> ExternalIds { get; set; }

        public ExternalIDExpression.MemberTypeEnum? MemberType { get; set; }

        /// <summary>
        /// Adds one message per missing property, ExternalIds first, so with both null the list
        /// holds two results. It does not call base.Validate, and an empty ExternalIds list counts
        /// as present because only null is checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ExternalIds == null)
            {
                results.Add(new ValidationResult("Property 'ExternalIds' is required for ExternalIDExpression."));
            }
            if (MemberType == null)
            {
                results.Add(new ValidationResult("Property 'MemberType' is required for ExternalIDExpression."));
            }
            return results;
        }
    }
}
