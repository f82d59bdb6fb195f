/*
 * Wraps a ShaPluginProfile as a child policy config resource; Validate checks only that the
 * profile is assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildShaPluginProfile, as Initialize-ChildShaPluginProfile builds it.</summary>
    public class ChildShaPluginProfile : ChildPolicyConfigResource
    {
        public ShaPluginProfile ShaPluginProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null profile adds one error naming ShaPluginProfile, and an assigned one leaves
            // the list empty.
            if (ShaPluginProfile == null)
            {
                results.Add(new ValidationResult("Property 'ShaPluginProfile' is required for ChildShaPluginProfile."));
            }
            return results;
        }
    }
}
