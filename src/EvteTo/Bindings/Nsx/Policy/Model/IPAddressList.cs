/*
 * A bare list of IP address strings that must be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPAddressList, as Initialize-IPAddressList builds it.</summary>
    public class IPAddressList
    {
        public List<string> IpAddresses { get; set; }

        /// <summary>
        /// A null IpAddresses gives one message, while any list, even an empty one, gives none.
        /// Entries are not parsed, so malformed addresses pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for IPAddressList."));
            }
            return results;
        }
    }
}
