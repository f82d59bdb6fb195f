/*
 * Wraps a single nullable Action enum; Validate fails when it is unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DeploymentChecksAction, as Initialize-DeploymentChecksAction builds it.</summary>
    public class DeploymentChecksAction
    {
        public enum ActionEnum
        {
        }

        public DeploymentChecksAction.ActionEnum? Action { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null is the only failing case; any assigned enum value, including the enum's default
            // zero value, passes.
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for DeploymentChecksAction."));
            }
            return results;
        }
    }
}
