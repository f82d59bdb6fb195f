/*
 * Holds query parameters for an action on IDS site version mappings: the action choice and the old
 * and new version strings. Validate requires all three.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsSiteVersionMappingActionsQueryParameters, as Initialize-IdsSiteVersionMappingActionsQueryParameters builds it.</summary>
    public class IdsSiteVersionMappingActionsQueryParameters
    {
        public enum ActionEnum
        {
        }

        /// <summary>
        /// These are plain strings. Validate does not compare NewVersion with OldVersion, so equal
        /// values pass.
        /// </summary>
        public string NewVersion { get; set; }

        public IdsSiteVersionMappingActionsQueryParameters.ActionEnum? Action { get; set; }

        public string OldVersion { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Checks run in order NewVersion, Action, OldVersion, each adding its own error, so an
            // empty instance returns three. Empty strings pass.
            if (NewVersion == null)
            {
                results.Add(new ValidationResult("Property 'NewVersion' is required for IdsSiteVersionMappingActionsQueryParameters."));
            }
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for IdsSiteVersionMappingActionsQueryParameters."));
            }
            if (OldVersion == null)
            {
                results.Add(new ValidationResult("Property 'OldVersion' is required for IdsSiteVersionMappingActionsQueryParameters."));
            }
            return results;
        }
    }
}
