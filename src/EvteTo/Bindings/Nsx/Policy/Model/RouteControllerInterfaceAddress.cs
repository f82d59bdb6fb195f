/*
 * Ties interface subnets to a port group id and an appliance path, and Validate requires the port
 * group id.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteControllerInterfaceAddress, as Initialize-RouteControllerInterfaceAddress builds it.</summary>
    public class RouteControllerInterfaceAddress
    {
        public List<InterfaceSubnet> InterfaceSubnet { get; set; }

        public string PortgroupId { get; set; }

        public string VirtualNetworkAppliancePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // InterfaceSubnet and VirtualNetworkAppliancePath may be null without a result, so an
            // instance with only PortgroupId set passes.
            if (PortgroupId == null)
            {
                results.Add(new ValidationResult("Property 'PortgroupId' is required for RouteControllerInterfaceAddress."));
            }
            return results;
        }
    }
}
