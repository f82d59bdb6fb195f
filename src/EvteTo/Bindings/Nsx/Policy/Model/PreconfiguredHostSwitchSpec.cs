/*
 * Adds a list of preconfigured host switches to HostSwitchSpec, and checks both that list and the
 * inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PreconfiguredHostSwitchSpec, as Initialize-PreconfiguredHostSwitchSpec builds it.</summary>
    public class PreconfiguredHostSwitchSpec : HostSwitchSpec
    {
        public List<PreconfiguredHostSwitch> HostSwitches { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // ResourceType is inherited from HostSwitchSpec. An empty HostSwitches list passes,
            // and each switch's own Validate is not called, so a missing HostSwitchId goes
            // unreported.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PreconfiguredHostSwitchSpec."));
            }
            if (HostSwitches == null)
            {
                results.Add(new ValidationResult("Property 'HostSwitches' is required for PreconfiguredHostSwitchSpec."));
            }
            return results;
        }
    }
}
