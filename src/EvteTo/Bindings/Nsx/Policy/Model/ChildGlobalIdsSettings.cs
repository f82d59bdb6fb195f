/*
 * Carries one GlobalIdsSettings as a child policy config resource and reports an error if that
 * required payload is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGlobalIdsSettings, as Initialize-ChildGlobalIdsSettings builds it.</summary>
    public class ChildGlobalIdsSettings : ChildPolicyConfigResource
    {
        public GlobalIdsSettings GlobalIdsSettings { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is rejected here. The fields inside GlobalIdsSettings are not checked by
            // this method, so an empty but non-null object passes.
            if (GlobalIdsSettings == null)
            {
                results.Add(new ValidationResult("Property 'GlobalIdsSettings' is required for ChildGlobalIdsSettings."));
            }
            return results;
        }
    }
}
