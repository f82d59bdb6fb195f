/*
 * Holds one project creation check result as a Resource subclass: site uuid, project id and short
 * id, a project status and an error message, plus metadata. Validate requires SiteUuid and
 * ProjectId to be non-null and does not call the base Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PmaasProjectCreationCheckResult, as Initialize-PmaasProjectCreationCheckResult builds it.</summary>
    public class PmaasProjectCreationCheckResult : Resource
    {
        public enum ProjectStatusEnum
        {
        }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string SiteUuid { get; set; }

        public List<Tag> Tags { get; set; }

        public string ProjectId { get; set; }

        public string ResourceType { get; set; }

        public PmaasProjectCreationCheckResult.ProjectStatusEnum? ProjectStatus { get; set; }

        public int? Revision { get; set; }

        public string ProjectShortId { get; set; }

        public string Id { get; set; }

        public string ErrorMessage { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks always run, so a result missing both gets two entries, SiteUuid first.
            // ProjectShortId, ProjectStatus and ErrorMessage may stay null, and an empty string
            // counts as present.
            if (SiteUuid == null)
            {
                results.Add(new ValidationResult("Property 'SiteUuid' is required for PmaasProjectCreationCheckResult."));
            }
            if (ProjectId == null)
            {
                results.Add(new ValidationResult("Property 'ProjectId' is required for PmaasProjectCreationCheckResult."));
            }
            return results;
        }
    }
}
