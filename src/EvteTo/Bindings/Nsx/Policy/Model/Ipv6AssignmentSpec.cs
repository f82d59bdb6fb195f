/*
 * Carries which kind of IPv6 assignment is chosen, as one of five enum values, and Validate checks
 * that a choice was made.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Ipv6AssignmentSpec, as Initialize-Ipv6AssignmentSpec builds it.</summary>
    public class Ipv6AssignmentSpec
    {
        public enum ResourceTypeEnum
        {
            AssignedByAutoConf,
            AssignedByDhcpv6,
            StaticIpv6ListSpec,
            StaticIpv6MacListSpec,
            StaticIpv6PoolSpec
        }

        /// <summary>
        /// The property is nullable so that "not set" differs from the first enum member,
        /// AssignedByAutoConf, which a plain enum would default to.
        /// </summary>
        public Ipv6AssignmentSpec.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A fresh list is built on each call; it holds one message when ResourceType is null
            // and is empty otherwise.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for Ipv6AssignmentSpec."));
            }
            return results;
        }
    }
}
