/*
 * Pairs a nullable DHCP mode with an additional server config object. Validate returns a fresh
 * empty list and does not descend into DhcpServerAdditionalConfig.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubnetDhcpConfig, as Initialize-SubnetDhcpConfig builds it.</summary>
    public class SubnetDhcpConfig
    {
        public enum ModeEnum
        {
        }

        public DhcpServerAdditionalConfig DhcpServerAdditionalConfig { get; set; }

        public SubnetDhcpConfig.ModeEnum? Mode { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
