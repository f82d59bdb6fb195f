/*
 * Describes one communication rule, with source and destination groups, services, scope, action,
 * direction, logging and ordering, as a Resource subtype whose Validate enforces nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CommunicationEntry, as Initialize-CommunicationEntry builds it.</summary>
    public class CommunicationEntry : Resource
    {
        public enum ActionEnum
        {
        }

        /// <summary>
        /// IN_OUT is the only named direction value; the property is nullable, so leaving it unset
        /// is also allowed.
        /// </summary>
        public enum DirectionEnum
        {
            IN_OUT
        }

        public CommunicationEntry.ActionEnum? Action { get; set; }

        public List<string> SourceGroups { get; set; }

        public List<string> Scope { get; set; }

        public int? Revision { get; set; }

        public List<string> Services { get; set; }

        public string ResourceType { get; set; }

        public List<string> DestinationGroups { get; set; }

        public bool? Logged { get; set; }

        public string Notes { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Disabled { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// Nullable ordering value that is not checked here, so two entries may carry the same
        /// number or none at all.
        /// </summary>
        public int? SequenceNumber { get; set; }

        public string DisplayName { get; set; }

        public CommunicationEntry.DirectionEnum? Direction { get; set; }

        public string Description { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// A single string, separate from the Tags list above it.
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// Always returns a new empty list, so no field, including Action or the group lists, is
        /// required.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
