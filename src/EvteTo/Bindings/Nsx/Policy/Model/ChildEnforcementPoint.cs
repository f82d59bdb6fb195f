/*
 * Wraps one EnforcementPoint as a child policy resource, and its validation checks only that the
 * point has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildEnforcementPoint, as Initialize-ChildEnforcementPoint builds it.</summary>
    public class ChildEnforcementPoint : ChildPolicyConfigResource
    {
        public EnforcementPoint EnforcementPoint { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EnforcementPoint == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPoint' is required for ChildEnforcementPoint."));
            }
            // The list stays empty, never null, when EnforcementPoint is assigned, and holds
            // exactly one result when it is null.
            return results;
        }
    }
}
