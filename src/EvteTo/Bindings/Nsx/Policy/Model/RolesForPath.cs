/*
 * Maps a path to the roles granted on it, with an optional delete flag, and Validate requires both
 * Path and Roles.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RolesForPath, as Initialize-RolesForPath builds it.</summary>
    public class RolesForPath
    {
        public string Path { get; set; }

        public List<Role> Roles { get; set; }

        public bool? DeletePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The two checks are independent, so an empty instance yields two results, Path first;
            // DeletePath and the Role items inside Roles are not checked.
            if (Path == null)
            {
                results.Add(new ValidationResult("Property 'Path' is required for RolesForPath."));
            }
            if (Roles == null)
            {
                results.Add(new ValidationResult("Property 'Roles' is required for RolesForPath."));
            }
            return results;
        }
    }
}
