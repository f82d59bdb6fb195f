/*
 * Carries a single nullable action choice and reports when it is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CloudNativeDeploymentAction, as Initialize-CloudNativeDeploymentAction builds it.</summary>
    public class CloudNativeDeploymentAction
    {
        public enum ActionEnum
        {
        }

        /// <summary>
        /// Nullable so that absence is detectable; Validate flags null, and any non-null value
        /// passes without further checks.
        /// </summary>
        public CloudNativeDeploymentAction.ActionEnum? Action { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for CloudNativeDeploymentAction."));
            }
            return results;
        }
    }
}
