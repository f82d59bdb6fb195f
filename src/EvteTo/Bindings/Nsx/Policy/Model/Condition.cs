/*
 * Models an Expression that matches members by key, operator and value, with an optional scope
 * operator and exclusions, and requires the member type, value and key.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Condition, as Initialize-Condition builds it.</summary>
    public class Condition : Expression
    {
        public enum KeyEnum
        {
        }

        public enum MemberTypeEnum
        {
        }

        public enum OperatorEnum
        {
        }

        public enum ScopeOperatorEnum
        {
        }

        /// <summary>
        /// Not among the required members, so a condition with a null Operator still passes
        /// Validate.
        /// </summary>
        public Condition.OperatorEnum? Operator { get; set; }

        /// <summary>
        /// Optional and not validated here.
        /// </summary>
        public ExcludedMembersList Exclude { get; set; }

        public Condition.ScopeOperatorEnum? ScopeOperator { get; set; }

        public Condition.MemberTypeEnum? MemberType { get; set; }

        public string Value { get; set; }

        public Condition.KeyEnum? Key { get; set; }

        /// <summary>
        /// Checks run MemberType, Value, Key, so a blank condition returns three results in that
        /// order; an empty Value string passes, since only null is tested.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (MemberType == null)
            {
                results.Add(new ValidationResult("Property 'MemberType' is required for Condition."));
            }
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for Condition."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for Condition."));
            }
            return results;
        }
    }
}
