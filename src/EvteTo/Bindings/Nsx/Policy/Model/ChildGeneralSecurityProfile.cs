/*
 * Holds one GeneralSecurityProfile inside a child policy resource, and its validation reports a
 * problem only when that profile is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGeneralSecurityProfile, as Initialize-ChildGeneralSecurityProfile builds it.</summary>
    public class ChildGeneralSecurityProfile : ChildPolicyConfigResource
    {
        public GeneralSecurityProfile GeneralSecurityProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GeneralSecurityProfile == null)
            {
                results.Add(new ValidationResult("Property 'GeneralSecurityProfile' is required for ChildGeneralSecurityProfile."));
            }
            // The list is empty when GeneralSecurityProfile is present, and holds exactly one
            // result when it is null; the profile's own settings are not inspected here.
            return results;
        }
    }
}
