/*
 * Holds one optional flag for distributed DHCP, where null means unset. Validate always returns an
 * empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcDhcpAdvancedConfig, as Initialize-VpcDhcpAdvancedConfig builds it.</summary>
    public class VpcDhcpAdvancedConfig
    {
        public bool? IsDistributedDhcp { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
