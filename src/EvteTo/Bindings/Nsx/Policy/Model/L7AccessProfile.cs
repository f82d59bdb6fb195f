/*
 * Profile that holds a list of L7AccessEntry rules together with a default action, a logging flag
 * for that action and common resource fields. Its validation requires only the default action.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L7AccessProfile, as Initialize-L7AccessProfile builds it.</summary>
    public class L7AccessProfile
    {
        public enum DefaultActionEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// This class's Validate does not validate the entries, so a caller who needs their checks
        /// must call Validate on each entry.
        /// </summary>
        public List<L7AccessEntry> L7AccessEntries { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public L7AccessProfile.DefaultActionEnum? DefaultAction { get; set; }

        public bool? DefaultActionLogged { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Reports only a missing DefaultAction, so a profile with a null or empty entry list still
        /// returns no results.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DefaultAction == null)
            {
                results.Add(new ValidationResult("Property 'DefaultAction' is required for L7AccessProfile."));
            }
            return results;
        }
    }
}
