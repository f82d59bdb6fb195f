/*
 * Describes a route controller interface with MTU, uRPF mode, addresses and floating IP subnets,
 * and its Validate override requires the InterfaceAddress list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteControllerInterface, as Initialize-RouteControllerInterface builds it.</summary>
    public class RouteControllerInterface : Resource
    {
        /// <summary>
        /// NONE and STRICT are the two uRPF modes; the property is nullable, and leaving it unset
        /// passes Validate.
        /// </summary>
        public enum UrpfModeEnum
        {
            NONE,
            STRICT
        }

        public string Description { get; set; }

        public int? Mtu { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public RouteControllerInterface.UrpfModeEnum? UrpfMode { get; set; }

        public List<Tag> Tags { get; set; }

        public List<RouteControllerInterfaceAddress> InterfaceAddress { get; set; }

        public List<InterfaceSubnet> FloatingIpSubnets { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null list fails: an empty list passes, and no RouteControllerInterfaceAddress
            // in it is validated here, so a missing PortgroupId inside one goes unreported; Mtu is
            // not range-checked.
            if (InterfaceAddress == null)
            {
                results.Add(new ValidationResult("Property 'InterfaceAddress' is required for RouteControllerInterface."));
            }
            return results;
        }
    }
}
