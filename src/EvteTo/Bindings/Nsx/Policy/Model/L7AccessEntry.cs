/*
 * One rule inside an L7 access profile: an action applied to a list of attribute matches, with
 * sequence, logging and disabled settings and common resource fields such as id, tags and
 * revision. Validate tests only Action and Attributes, and every other member may stay null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L7AccessEntry, as Initialize-L7AccessEntry builds it.</summary>
    public class L7AccessEntry
    {
        public enum ActionEnum
        {
        }

        public L7AccessEntry.ActionEnum? Action { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Needs only to be non-null, so an empty list passes, and the attribute objects inside are
        /// not validated here.
        /// </summary>
        public List<L7AccessAttributes> Attributes { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Nullable, with no range or uniqueness check here.
        /// </summary>
        public int? SequenceNumber { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public bool? Disabled { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Logged { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Example: with Action set and Attributes null, the list holds a single result naming
        /// Attributes; with both null it holds two, Action first.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for L7AccessEntry."));
            }
            if (Attributes == null)
            {
                results.Add(new ValidationResult("Property 'Attributes' is required for L7AccessEntry."));
            }
            return results;
        }
    }
}
