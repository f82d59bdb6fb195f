/*
 * Extends Expression with a list of MAC address strings, which Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MACAddressExpression, as Initialize-MACAddressExpression builds it.</summary>
    public class MACAddressExpression : Expression
    {
        public List<string> MacAddresses { get; set; }

        /// <summary>
        /// Replaces the Expression base Validate without calling it, so only the null check on
        /// MacAddresses is reported; empty lists and malformed addresses pass.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (MacAddresses == null)
            {
                results.Add(new ValidationResult("Property 'MacAddresses' is required for MACAddressExpression."));
            }
            return results;
        }
    }
}
