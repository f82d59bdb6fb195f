/*
 * Wraps a SecurityPolicy as a child policy config resource; Validate reports only whether that
 * policy is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSecurityPolicy, as Initialize-ChildSecurityPolicy builds it.</summary>
    public class ChildSecurityPolicy : ChildPolicyConfigResource
    {
        public SecurityPolicy SecurityPolicy { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The check is by reference only, so any assigned SecurityPolicy passes regardless of
            // its contents.
            if (SecurityPolicy == null)
            {
                results.Add(new ValidationResult("Property 'SecurityPolicy' is required for ChildSecurityPolicy."));
            }
            return results;
        }
    }
}
