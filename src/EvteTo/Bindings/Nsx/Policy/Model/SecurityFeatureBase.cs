/*
 * Holds one nullable enable flag, and Validate requires it to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SecurityFeatureBase, as Initialize-SecurityFeatureBase builds it.</summary>
    public class SecurityFeatureBase
    {
        public bool? Enable { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The test is on null, not on the value, so false passes; SecurityFeature overrides
            // this method without calling it and repeats the check.
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for SecurityFeatureBase."));
            }
            return results;
        }
    }
}
