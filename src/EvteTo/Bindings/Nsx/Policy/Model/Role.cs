/*
 * Pairs a role value with its display name, and Validate requires the role value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Role, as Initialize-Role builds it.</summary>
    public class Role
    {
        public string RoleDisplayName { get; set; }

        /// <summary>
        /// The validation message names this property 'Role', without the underscore, so search for
        /// both spellings when tracing a failure.
        /// </summary>
        public string _Role { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (_Role == null)
            {
                results.Add(new ValidationResult("Property 'Role' is required for Role."));
            }
            return results;
        }
    }
}
