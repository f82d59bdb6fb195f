/*
 * Holds a list of feature names and a nullable RequireAllPermissions flag; Validate reports
 * nothing for any values, including both null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FeatureSet, as Initialize-FeatureSet builds it.</summary>
    public class FeatureSet
    {
        public bool? RequireAllPermissions { get; set; }

        public List<string> FeatureList { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
