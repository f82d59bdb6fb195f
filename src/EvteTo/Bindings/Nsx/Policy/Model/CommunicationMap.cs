/*
 * Groups CommunicationEntry items under a category with a precedence, as a Resource subtype whose
 * Validate enforces nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CommunicationMap, as Initialize-CommunicationMap builds it.</summary>
    public class CommunicationMap : Resource
    {
        public string Description { get; set; }

        public string Category { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<CommunicationEntry> CommunicationEntries { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public int? Precedence { get; set; }

        /// <summary>
        /// Returns a fresh empty list and does not validate the entries in CommunicationEntries, so
        /// Precedence, Category and the list itself may all be null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
