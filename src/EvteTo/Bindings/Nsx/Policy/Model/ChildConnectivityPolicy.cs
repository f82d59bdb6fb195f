/*
 * Wraps one ConnectivityPolicy as a child policy resource, and its validation checks only that the
 * policy has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildConnectivityPolicy, as Initialize-ChildConnectivityPolicy builds it.</summary>
    public class ChildConnectivityPolicy : ChildPolicyConfigResource
    {
        public ConnectivityPolicy ConnectivityPolicy { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ConnectivityPolicy == null)
            {
                results.Add(new ValidationResult("Property 'ConnectivityPolicy' is required for ChildConnectivityPolicy."));
            }
            // The list is empty, never null, for a set ConnectivityPolicy, and holds one
            // required-property result when it is null.
            return results;
        }
    }
}
