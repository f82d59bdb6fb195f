/*
 * Refers to a gateway interface by a single path string, which Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GatewayInterfaceReference, as Initialize-GatewayInterfaceReference builds it.</summary>
    public class GatewayInterfaceReference
    {
        public string InterfacePath { get; set; }

        /// <summary>
        /// Returns one message when InterfacePath is null; an empty or malformed path passes
        /// because only null is tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (InterfacePath == null)
            {
                results.Add(new ValidationResult("Property 'InterfacePath' is required for GatewayInterfaceReference."));
            }
            return results;
        }
    }
}
