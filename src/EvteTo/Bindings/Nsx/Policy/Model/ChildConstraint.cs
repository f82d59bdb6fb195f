/*
 * Wraps one Constraint as a child policy resource, and its validation checks only that the
 * constraint has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildConstraint, as Initialize-ChildConstraint builds it.</summary>
    public class ChildConstraint : ChildPolicyConfigResource
    {
        public Constraint Constraint { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Constraint == null)
            {
                results.Add(new ValidationResult("Property 'Constraint' is required for ChildConstraint."));
            }
            // This returns an empty list for a set Constraint, or exactly one result when it is
            // null; the constraint's own fields are not checked.
            return results;
        }
    }
}
