/*
 * Holds a list of MAC address strings, which Validate requires; unlike MACAddressExpression, it
 * has no base type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MACAddressList, as Initialize-MACAddressList builds it.</summary>
    public class MACAddressList
    {
        public List<string> MacAddresses { get; set; }

        /// <summary>
        /// Returns one result when MacAddresses is null; an empty list passes, and the entries are
        /// not checked for MAC format.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (MacAddresses == null)
            {
                results.Add(new ValidationResult("Property 'MacAddresses' is required for MACAddressList."));
            }
            return results;
        }
    }
}
