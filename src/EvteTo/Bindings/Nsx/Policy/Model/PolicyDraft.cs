/*
 * Carries a draft's metadata, its lock state and two Infra objects, SystemArea and UserArea, along
 * with the common resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyDraft, as Initialize-PolicyDraft builds it.</summary>
    public class PolicyDraft
    {
        public string Description { get; set; }

        public string LockComments { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Nullable, so an unset lock state stays null rather than false.
        /// </summary>
        public bool? Locked { get; set; }

        public string DisplayName { get; set; }

        public string RefDraftPath { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public Infra SystemArea { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public Infra UserArea { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns a fresh empty list and does not look into the Infra objects, so a draft with no
        /// content is accepted.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
