/*
 * Holds one answer entry as a raw string, an address and a name, all optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NsxTDnsQueryAnswer, as Initialize-NsxTDnsQueryAnswer builds it.</summary>
    public class NsxTDnsQueryAnswer
    {
        public string RawString { get; set; }

        public string Address { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Always returns an empty list; Address is not checked for being a valid address.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
