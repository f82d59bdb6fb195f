/*
 * An Expression subtype that adds no members; its override replaces the base Validate without
 * calling it and always returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConstraintExpression, as Initialize-ConstraintExpression builds it.</summary>
    public class ConstraintExpression : Expression
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
