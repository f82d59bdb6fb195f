/*
 * A DeploymentChecksAction subclass that adds a PlatformDeploymentConfig.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PlatformDeploymentChecksAction, as Initialize-PlatformDeploymentChecksAction builds it.</summary>
    public class PlatformDeploymentChecksAction : DeploymentChecksAction
    {
        public PlatformDeploymentConfig DeploymentConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Requires only Action, inherited from DeploymentChecksAction. DeploymentConfig may be
            // null, and when it is set, its Validate is not called here.
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for PlatformDeploymentChecksAction."));
            }
            return results;
        }
    }
}
