/*
 * Groups optional subnet settings with no checks: extra config entries, gateway and DHCP server
 * address lists, a static allocation object and a nullable connectivity state.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubnetAdvancedConfig, as Initialize-SubnetAdvancedConfig builds it.</summary>
    public class SubnetAdvancedConfig
    {
        public enum ConnectivityStateEnum
        {
        }

        public List<SubnetExtraConfig> ExtraConfigs { get; set; }

        public SubnetAdvancedConfig.ConnectivityStateEnum? ConnectivityState { get; set; }

        public List<string> GatewayAddresses { get; set; }

        public StaticIpAllocation StaticIpAllocation { get; set; }

        public List<string> DhcpServerAddresses { get; set; }

        /// <summary>
        /// Returns an empty list and does not call Validate on the ExtraConfigs entries or on
        /// StaticIpAllocation, so a SubnetExtraConfig with a null ConfigPair still passes here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
