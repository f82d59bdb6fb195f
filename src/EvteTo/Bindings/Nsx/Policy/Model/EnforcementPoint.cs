/*
 * Describes an enforcement point with identity fields, tags, children, an auto-enforce flag and
 * its connection info, and Validate requires only ConnectionInfo.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EnforcementPoint, as Initialize-EnforcementPoint builds it.</summary>
    public class EnforcementPoint
    {
        public string Description { get; set; }

        public bool? AutoEnforce { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// EnforcementPointConnectionInfo requires an address and a resource type in its own
        /// Validate.
        /// </summary>
        public EnforcementPointConnectionInfo ConnectionInfo { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only the reference is checked, so a ConnectionInfo with a null address still passes
            // here, because its own Validate is not called.
            if (ConnectionInfo == null)
            {
                results.Add(new ValidationResult("Property 'ConnectionInfo' is required for EnforcementPoint."));
            }
            return results;
        }
    }
}
