/*
 * Wraps one key-value pair and requires it to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubnetExtraConfig, as Initialize-SubnetExtraConfig builds it.</summary>
    public class SubnetExtraConfig
    {
        public UnboundedKeyValuePair ConfigPair { get; set; }

        /// <summary>
        /// Yields a one-item list when ConfigPair is null and an empty list otherwise; the contents
        /// of the pair are not checked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ConfigPair == null)
            {
                results.Add(new ValidationResult("Property 'ConfigPair' is required for SubnetExtraConfig."));
            }
            return results;
        }
    }
}
