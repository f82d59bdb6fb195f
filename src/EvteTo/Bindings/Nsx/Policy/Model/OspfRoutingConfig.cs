/*
 * Holds OSPF routing settings as a Resource subclass: ECMP, default-originate and enabled flags, a
 * graceful restart mode and summary addresses. Validate returns a new empty list, so nothing is
 * required. It calls neither the base Validate nor the Validate of each OspfSummaryAddressConfig,
 * so a summary address with a null Prefix is not reported from here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OspfRoutingConfig, as Initialize-OspfRoutingConfig builds it.</summary>
    public class OspfRoutingConfig : Resource
    {
        public enum GracefulRestartModeEnum
        {
        }

        public bool? Ecmp { get; set; }

        public string Description { get; set; }

        public List<OspfSummaryAddressConfig> SummaryAddresses { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public bool? DefaultOriginate { get; set; }

        public List<Tag> Tags { get; set; }

        public OspfRoutingConfig.GracefulRestartModeEnum? GracefulRestartMode { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
