/*
 * Holds IDS settings as a Resource subclass: an oversubscription choice, an AutoUpdate flag and an
 * IdsEventsToSyslog flag, plus descriptive fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsSettings, as Initialize-IdsSettings builds it.</summary>
    public class IdsSettings : Resource
    {
        public enum OversubscriptionEnum
        {
        }

        public string Description { get; set; }

        public IdsSettings.OversubscriptionEnum? Oversubscription { get; set; }

        /// <summary>
        /// Both flags are nullable and Validate leaves them unchecked, so an unset flag stays null
        /// rather than false.
        /// </summary>
        public bool? AutoUpdate { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public bool? IdsEventsToSyslog { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
