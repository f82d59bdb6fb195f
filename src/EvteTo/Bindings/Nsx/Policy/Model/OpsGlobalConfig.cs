/*
 * Groups global operations settings as a Resource subclass: a DSCP value, an inherited flag, a
 * telemetry indicator, site infos and a list of collectors. Validate returns a new empty list
 * without calling the base Validate or any nested object's Validate, so no property is checked,
 * nested ones included.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OpsGlobalConfig, as Initialize-OpsGlobalConfig builds it.</summary>
    public class OpsGlobalConfig : Resource
    {
        public string Description { get; set; }

        public OperationVerticalConfig OperationFeatureDisabled { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public int? VnaDscpValue { get; set; }

        public bool? IsInherited { get; set; }

        public string ResourceType { get; set; }

        public List<SiteInfo> SiteInfos { get; set; }

        public int? Revision { get; set; }

        public DscpIndicator InBandNetworkTelementry { get; set; }

        public string Id { get; set; }

        public List<GlobalCollectorConfig> OperationCollectors { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
