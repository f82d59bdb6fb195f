/*
 * Wraps one CaBundle as a child policy resource, and its validation checks only that the bundle
 * has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildCaBundle, as Initialize-ChildCaBundle builds it.</summary>
    public class ChildCaBundle : ChildPolicyConfigResource
    {
        public CaBundle CaBundle { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CaBundle == null)
            {
                results.Add(new ValidationResult("Property 'CaBundle' is required for ChildCaBundle."));
            }
            // The list is empty for a set CaBundle and has one entry for a null one; the bundle's
            // own fields are not inspected.
            return results;
        }
    }
}
