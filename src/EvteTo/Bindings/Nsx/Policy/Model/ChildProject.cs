/*
 * Wraps one Project as a child config resource whose Validate checks presence only.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildProject, as Initialize-ChildProject builds it.</summary>
    public class ChildProject : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value yields one error.
        /// </summary>
        public Project Project { get; set; }

        /// <summary>
        /// Returns an empty list when the project is set, and the project's own fields go
        /// unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Project == null)
            {
                results.Add(new ValidationResult("Property 'Project' is required for ChildProject."));
            }
            return results;
        }
    }
}
