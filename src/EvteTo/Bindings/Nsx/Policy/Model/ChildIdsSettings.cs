/*
 * Carries one IdsSettings as a child policy config resource and checks on validation that the
 * payload exists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsSettings, as Initialize-ChildIdsSettings builds it.</summary>
    public class ChildIdsSettings : ChildPolicyConfigResource
    {
        public IdsSettings IdsSettings { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The null check is the whole rule. The contents of IdsSettings are not inspected, so
            // any instance yields no results.
            if (IdsSettings == null)
            {
                results.Add(new ValidationResult("Property 'IdsSettings' is required for ChildIdsSettings."));
            }
            return results;
        }
    }
}
