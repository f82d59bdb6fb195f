/*
 * Records deployment details of a manager instance, such as who manages it, who deployed it, its
 * instance id, version and log token, beside the usual resource fields. Validate lists each of its
 * four required strings that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NSXManagerDeploymentInfo, as Initialize-NSXManagerDeploymentInfo builds it.</summary>
    public class NSXManagerDeploymentInfo
    {
        public string Description { get; set; }

        public string ManagedBy { get; set; }

        public string InstanceId { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Version is optional free text; nothing here parses or compares it.
        /// </summary>
        public string Version { get; set; }

        public string DeployedBy { get; set; }

        public string LogToken { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Checks ManagedBy, InstanceId, DeployedBy and LogToken in that order. Example: an object
        /// with only InstanceId set returns three messages, for ManagedBy, DeployedBy and LogToken.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ManagedBy == null)
            {
                results.Add(new ValidationResult("Property 'ManagedBy' is required for NSXManagerDeploymentInfo."));
            }
            if (InstanceId == null)
            {
                results.Add(new ValidationResult("Property 'InstanceId' is required for NSXManagerDeploymentInfo."));
            }
            if (DeployedBy == null)
            {
                results.Add(new ValidationResult("Property 'DeployedBy' is required for NSXManagerDeploymentInfo."));
            }
            if (LogToken == null)
            {
                results.Add(new ValidationResult("Property 'LogToken' is required for NSXManagerDeploymentInfo."));
            }
            return results;
        }
    }
}
