/*
 * Wraps one Domain as a child policy resource, and its validation checks only that the domain has
 * been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDomain, as Initialize-ChildDomain builds it.</summary>
    public class ChildDomain : ChildPolicyConfigResource
    {
        public Domain Domain { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Domain == null)
            {
                results.Add(new ValidationResult("Property 'Domain' is required for ChildDomain."));
            }
            // This returns an empty list for a set Domain, or exactly one result when it is null;
            // the domain's own fields are not inspected.
            return results;
        }
    }
}
