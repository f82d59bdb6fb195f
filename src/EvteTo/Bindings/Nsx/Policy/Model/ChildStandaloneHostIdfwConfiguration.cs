/*
 * Wraps a StandaloneHostIdfwConfiguration as a child policy configuration resource and uses
 * Validate to flag the case where that configuration is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildStandaloneHostIdfwConfiguration, as Initialize-ChildStandaloneHostIdfwConfiguration builds it.</summary>
    public class ChildStandaloneHostIdfwConfiguration : ChildPolicyConfigResource
    {
        public StandaloneHostIdfwConfiguration StandaloneHostIdfwConfiguration { get; set; }

        /// <summary>
        /// Checks only the null state of StandaloneHostIdfwConfiguration. It returns one result
        /// when the configuration is missing and an empty list when it is present, without looking
        /// inside it.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (StandaloneHostIdfwConfiguration == null)
            {
                results.Add(new ValidationResult("Property 'StandaloneHostIdfwConfiguration' is required for ChildStandaloneHostIdfwConfiguration."));
            }
            return results;
        }
    }
}
