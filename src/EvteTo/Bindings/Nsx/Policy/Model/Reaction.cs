/*
 * Describes a reaction resource that ties a list of events to a list of actions, along with
 * naming, tags, children and revision.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Reaction, as Initialize-Reaction builds it.</summary>
    public class Reaction
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public List<Event> Events { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<Action> Actions { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Requires both lists to exist, and each missing one adds its own result, Events before
        /// Actions, so with both null the list holds two results. Empty lists pass, and neither
        /// Event nor Action items are validated here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Events == null)
            {
                results.Add(new ValidationResult("Property 'Events' is required for Reaction."));
            }
            if (Actions == null)
            {
                results.Add(new ValidationResult("Property 'Actions' is required for Reaction."));
            }
            return results;
        }
    }
}
