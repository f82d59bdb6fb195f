/*
 * Same shape as IPAddressList but with no required property.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPAddresses, as Initialize-IPAddresses builds it.</summary>
    public class IPAddresses
    {
        public List<string> IpAddresses { get; set; }

        /// <summary>
        /// Returns an empty list even when IpAddresses is null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
