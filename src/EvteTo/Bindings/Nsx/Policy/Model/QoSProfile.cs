/*
 * Describes a QoS profile resource with class of service, DSCP settings, a rate-limiter list, tags
 * and children.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>QoSProfile, as Initialize-QoSProfile builds it.</summary>
    public class QoSProfile : Resource
    {
        public string Description { get; set; }

        public uint? ClassOfService { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<QoSBaseRateLimiter> ShaperConfigurations { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public QoSDscp Dscp { get; set; }

        /// <summary>
        /// Returns a new empty list without calling base.Validate or validating Dscp and the
        /// ShaperConfigurations items, so it reports no problems for nested objects.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
