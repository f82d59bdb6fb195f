/*
 * Pairs a connectivity strategy enum with a logging switch and requires the strategy to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ApplicationConnectivityStrategy, as Initialize-ApplicationConnectivityStrategy builds it.</summary>
    public class ApplicationConnectivityStrategy
    {
        public enum ApplicationConnectivityStrategyEnum
        {
        }

        /// <summary>
        /// The leading underscore keeps this member's name from matching the enclosing class name,
        /// which C# does not allow for a member. The validation message still uses the unprefixed
        /// name.
        /// </summary>
        public ApplicationConnectivityStrategy.ApplicationConnectivityStrategyEnum? _ApplicationConnectivityStrategy { get; set; }

        public bool? LoggingEnabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (_ApplicationConnectivityStrategy == null)
            {
                results.Add(new ValidationResult("Property 'ApplicationConnectivityStrategy' is required for ApplicationConnectivityStrategy."));
            }
            return results;
        }
    }
}
