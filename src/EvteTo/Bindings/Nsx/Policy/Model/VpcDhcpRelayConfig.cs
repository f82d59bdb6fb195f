/*
 * Lists the DHCP relay server addresses. Validate reports a message when the list is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcDhcpRelayConfig, as Initialize-VpcDhcpRelayConfig builds it.</summary>
    public class VpcDhcpRelayConfig
    {
        public List<string> ServerAddresses { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null fails, while an empty list passes, and the address strings are not parsed.
            if (ServerAddresses == null)
            {
                results.Add(new ValidationResult("Property 'ServerAddresses' is required for VpcDhcpRelayConfig."));
            }
            return results;
        }
    }
}
