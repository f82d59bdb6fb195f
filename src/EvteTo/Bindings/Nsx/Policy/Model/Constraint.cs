/*
 * Constraint resource carrying a message, a target owner type, and both single and list forms of
 * targets and expressions (Target and Targets, ConstraintExpression and ConstraintExpressions),
 * plus the common resource fields; Validate requires none of them, so a constraint with no target
 * or expression passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Constraint, as Initialize-Constraint builds it.</summary>
    public class Constraint
    {
        public enum TargetOwnerTypeEnum
        {
        }

        public string Description { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Nullable, so null means no owner type was given.
        /// </summary>
        public Constraint.TargetOwnerTypeEnum? TargetOwnerType { get; set; }

        public SelfResourceLink Self { get; set; }

        public ConstraintTarget Target { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public ConstraintExpression ConstraintExpression { get; set; }

        public string ResourceType { get; set; }

        public List<ConstraintTarget> Targets { get; set; }

        public int? Revision { get; set; }

        public List<ConstraintExpression> ConstraintExpressions { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
