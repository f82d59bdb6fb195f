/*
 * Wraps one IdsPcapFileMetadata as a child policy config resource and reports an error on
 * validation if that payload is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsPcapFileMetadata, as Initialize-ChildIdsPcapFileMetadata builds it.</summary>
    public class ChildIdsPcapFileMetadata : ChildPolicyConfigResource
    {
        public IdsPcapFileMetadata IdsPcapFileMetadata { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null IdsPcapFileMetadata is the only case caught. The metadata's own fields are
            // not checked by this method.
            if (IdsPcapFileMetadata == null)
            {
                results.Add(new ValidationResult("Property 'IdsPcapFileMetadata' is required for ChildIdsPcapFileMetadata."));
            }
            return results;
        }
    }
}
