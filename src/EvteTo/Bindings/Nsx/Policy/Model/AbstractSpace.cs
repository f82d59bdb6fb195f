/*
 * Extends Resource with a description, names, children, tags, a revision and a connectivity
 * strategy chosen from six enum values. Validate reports nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AbstractSpace, as Initialize-AbstractSpace builds it.</summary>
    public class AbstractSpace : Resource
    {
        public enum ConnectivityStrategyEnum
        {
            NONE,
            WHITELIST,
            WAN_FULL_MESH,
            WAN_HUB_AND_SPOKE,
            LAN_FULL_MESH,
            LAN_HUB_AND_SPOKE
        }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Children are not validated, so problems in child resources do not surface through this
        /// Validate.
        /// </summary>
        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public AbstractSpace.ConnectivityStrategyEnum? ConnectivityStrategy { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns a new empty list without calling base.Validate, so no property, including Id and
        /// ConnectivityStrategy, is required.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
