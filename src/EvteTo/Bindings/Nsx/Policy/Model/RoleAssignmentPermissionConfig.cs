/*
 * Holds one nullable flag for allowing role assignment; Validate returns a new empty list, so
 * null, true and false all pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RoleAssignmentPermissionConfig, as Initialize-RoleAssignmentPermissionConfig builds it.</summary>
    public class RoleAssignmentPermissionConfig
    {
        public bool? AllowRoleAssignment { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
