/*
 * Carries a runbook setting as a Resource subclass: plain nullable properties plus a nested
 * OdsRunbookSettingData in Config. Validate checks only that Config and RunbookPath are non-null
 * and adds one result for each missing property. It neither calls the base Validate nor validates
 * the nested Config object.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookSetting, as Initialize-OdsRunbookSetting builds it.</summary>
    public class OdsRunbookSetting : Resource
    {
        public string Description { get; set; }

        public OdsRunbookSettingData Config { get; set; }

        public string AppliedToGroupPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string RunbookPath { get; set; }

        public int? Revision { get; set; }

        public List<string> AppliedToApplianceIds { get; set; }

        public string Id { get; set; }

        public bool? AppliedToAllAppliances { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks always run, so a setting missing both gets two results, Config first. An
            // empty RunbookPath string passes because only null is tested.
            if (Config == null)
            {
                results.Add(new ValidationResult("Property 'Config' is required for OdsRunbookSetting."));
            }
            if (RunbookPath == null)
            {
                results.Add(new ValidationResult("Property 'RunbookPath' is required for OdsRunbookSetting."));
            }
            return results;
        }
    }
}
