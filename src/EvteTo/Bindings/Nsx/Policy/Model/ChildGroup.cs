/*
 * Wraps one Group as a child policy config resource, with a validation rule that the Group must be
 * present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGroup, as Initialize-ChildGroup builds it.</summary>
    public class ChildGroup : ChildPolicyConfigResource
    {
        public Group Group { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Group is reported. The Group's own contents are not validated here, so
            // nested problems need their own check.
            if (Group == null)
            {
                results.Add(new ValidationResult("Property 'Group' is required for ChildGroup."));
            }
            return results;
        }
    }
}
