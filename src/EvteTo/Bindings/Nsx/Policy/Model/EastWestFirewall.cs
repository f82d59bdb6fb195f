/*
 * Lists the security strategies for east-west firewalling, and Validate fails only when that list
 * is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EastWestFirewall, as Initialize-EastWestFirewall builds it.</summary>
    public class EastWestFirewall
    {
        public List<string> SecurityStrategies { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only the list reference is checked, so an empty list passes, as do null or empty
            // strings inside it.
            if (SecurityStrategies == null)
            {
                results.Add(new ValidationResult("Property 'SecurityStrategies' is required for EastWestFirewall."));
            }
            return results;
        }
    }
}
