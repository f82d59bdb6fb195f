/*
 * Lists DNS domain names and servers for router advertisements, with their lifetimes. Validate
 * returns an empty list, so null lists pass and the strings are not checked for format.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RaDNSConfig, as Initialize-RaDNSConfig builds it.</summary>
    public class RaDNSConfig
    {
        public List<string> DomainName { get; set; }

        public ulong? DomainNameLifetime { get; set; }

        public ulong? DnsServerLifetime { get; set; }

        public List<string> DnsServer { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
