/*
 * An Expression subtype listing IP addresses as strings, with the list required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPAddressExpression, as Initialize-IPAddressExpression builds it.</summary>
    public class IPAddressExpression : Expression
    {
        public List<string> IpAddresses { get; set; }

        /// <summary>
        /// A null list gives one message. An empty list, or entries of any text, pass, since
        /// address format is not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for IPAddressExpression."));
            }
            return results;
        }
    }
}
