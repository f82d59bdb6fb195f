/*
 * Resource subclass that lists edge paths and carries optional HA and failover mode choices,
 * together with the usual description, tag, child and revision fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2BridgeEndpointProfile, as Initialize-L2BridgeEndpointProfile builds it.</summary>
    public class L2BridgeEndpointProfile : Resource
    {
        public enum FailoverModeEnum
        {
        }

        public enum HaModeEnum
        {
        }

        public string Description { get; set; }

        public L2BridgeEndpointProfile.HaModeEnum? HaMode { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// EdgePaths may be null or empty, and nothing in this class checks either case.
        /// </summary>
        public List<string> EdgePaths { get; set; }

        public string ResourceType { get; set; }

        public L2BridgeEndpointProfile.FailoverModeEnum? FailoverMode { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns a new empty list without calling base.Validate, so neither EdgePaths nor the
        /// mode fields are required.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
