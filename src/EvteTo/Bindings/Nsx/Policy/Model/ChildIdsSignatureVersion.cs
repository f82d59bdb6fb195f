/*
 * Carries one IdsSignatureVersion as a child policy config resource and reports an error on
 * validation if it was not supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsSignatureVersion, as Initialize-ChildIdsSignatureVersion builds it.</summary>
    public class ChildIdsSignatureVersion : ChildPolicyConfigResource
    {
        public IdsSignatureVersion IdsSignatureVersion { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null IdsSignatureVersion is reported. The version object's own fields are not
            // validated by this method.
            if (IdsSignatureVersion == null)
            {
                results.Add(new ValidationResult("Property 'IdsSignatureVersion' is required for ChildIdsSignatureVersion."));
            }
            return results;
        }
    }
}
