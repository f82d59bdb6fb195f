/*
 * Describes an endpoint by its target IP list, along with description, naming, child, tag and
 * revision fields; only the target list is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BaseEndpoint, as Initialize-BaseEndpoint builds it.</summary>
    public class BaseEndpoint
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public List<IPInfo> TargetIps { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Adds one message when TargetIps is null. An empty list passes, and the IPInfo entries
        /// are not checked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TargetIps == null)
            {
                results.Add(new ValidationResult("Property 'TargetIps' is required for BaseEndpoint."));
            }
            return results;
        }
    }
}
