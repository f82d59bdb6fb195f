/*
 * Holds a single ConfigPair and treats it as required. Validate returns one message when
 * ConfigPair is null and an empty list otherwise.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyExtraConfig, as Initialize-PolicyExtraConfig builds it.</summary>
    public class PolicyExtraConfig
    {
        public UnboundedKeyValuePair ConfigPair { get; set; }

        /// <summary>
        /// Builds a new list on each call. Only the null case of ConfigPair is checked, not its
        /// contents.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ConfigPair == null)
            {
                results.Add(new ValidationResult("Property 'ConfigPair' is required for PolicyExtraConfig."));
            }
            return results;
        }
    }
}
