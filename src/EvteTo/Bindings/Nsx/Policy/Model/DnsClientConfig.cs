/*
 * Holds a list of DNS server IPs. Validate checks neither the list nor the address text and
 * returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DnsClientConfig, as Initialize-DnsClientConfig builds it.</summary>
    public class DnsClientConfig
    {
        public List<string> DnsServerIps { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
