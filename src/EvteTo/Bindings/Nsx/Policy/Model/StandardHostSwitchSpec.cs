/*
 * Holds a host switch spec whose switches come as a list. Validate adds one message for each
 * required property that is null and returns them in a new list. The list is empty when both
 * properties are set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StandardHostSwitchSpec, as Initialize-StandardHostSwitchSpec builds it.</summary>
    public class StandardHostSwitchSpec : HostSwitchSpec
    {
        public List<StandardHostSwitch> HostSwitches { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // ResourceType is used without being declared here, so it comes from HostSwitchSpec.
            // It is checked first, so its message comes before the one for HostSwitches. An empty
            // HostSwitches list is not null and passes.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for StandardHostSwitchSpec."));
            }
            if (HostSwitches == null)
            {
                results.Add(new ValidationResult("Property 'HostSwitches' is required for StandardHostSwitchSpec."));
            }
            return results;
        }
    }
}
