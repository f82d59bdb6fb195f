/*
 * Wraps one CentralizedConfig as a child policy resource, and its validation checks only that the
 * config has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildCentralizedConfig, as Initialize-ChildCentralizedConfig builds it.</summary>
    public class ChildCentralizedConfig : ChildPolicyConfigResource
    {
        public CentralizedConfig CentralizedConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CentralizedConfig == null)
            {
                results.Add(new ValidationResult("Property 'CentralizedConfig' is required for ChildCentralizedConfig."));
            }
            // This returns an empty list when CentralizedConfig is present, and a list of exactly
            // one result when it is null.
            return results;
        }
    }
}
