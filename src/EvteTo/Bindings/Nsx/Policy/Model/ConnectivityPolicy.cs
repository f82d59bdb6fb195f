/*
 * Policy resource that ties a Group to an optional ConnectivityScope, alongside the common
 * resource fields such as Id, DisplayName, Tags, Children and Revision; Validate enforces only
 * that Group is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConnectivityPolicy, as Initialize-ConnectivityPolicy builds it.</summary>
    public class ConnectivityPolicy
    {
        public enum ConnectivityScopeEnum
        {
        }

        public string Group { get; set; }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public ConnectivityPolicy.ConnectivityScopeEnum? ConnectivityScope { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Nullable, so an unset revision stays distinct from revision 0.
        /// </summary>
        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Group fails; an empty string passes, and every other property goes
            // unchecked.
            if (Group == null)
            {
                results.Add(new ValidationResult("Property 'Group' is required for ConnectivityPolicy."));
            }
            return results;
        }
    }
}
