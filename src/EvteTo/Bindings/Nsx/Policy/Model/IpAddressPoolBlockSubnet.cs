/*
 * Describes a pool subnet taken from an IP block, which is named by its path, with size, start
 * address, allocation range and gateway options. Only the block path is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpAddressPoolBlockSubnet, as Initialize-IpAddressPoolBlockSubnet builds it.</summary>
    public class IpAddressPoolBlockSubnet : Resource
    {
        public bool? SyncRealization { get; set; }

        public string IpBlockPath { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// SubnetSize is a string while Size is a nullable long. They are independent properties,
        /// and nothing here keeps them in step.
        /// </summary>
        public string SubnetSize { get; set; }

        public long? Size { get; set; }

        public bool? AutoAssignGateway { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string StartIp { get; set; }

        public long? AllocationRange { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Checks IpBlockPath for null only, so an empty path, or a subnet with neither size
            // set, returns no messages.
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpBlockPath == null)
            {
                results.Add(new ValidationResult("Property 'IpBlockPath' is required for IpAddressPoolBlockSubnet."));
            }
            return results;
        }
    }
}
