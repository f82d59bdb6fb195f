/*
 * Describes a BGP neighbour of a route controller: its address and remote AS, source and gateway
 * addresses, timers, hop limit, BFD and graceful-restart settings. Its Validate override checks
 * three required values independently and adds one result for each that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteControllerBgpNeighborConfig, as Initialize-RouteControllerBgpNeighborConfig builds it.</summary>
    public class RouteControllerBgpNeighborConfig : Resource
    {
        public enum GracefulRestartModeEnum
        {
        }

        public BgpBfdConfig Bfd { get; set; }

        public List<string> SourceAddresses { get; set; }

        public string ResourceType { get; set; }

        public bool? Enabled { get; set; }

        public RouteControllerBgpNeighborConfig.GracefulRestartModeEnum? GracefulRestartMode { get; set; }

        public List<string> GatewayIps { get; set; }

        /// <summary>
        /// KeepAliveTime, and HoldDownTime below, are nullable and not range-checked here, so any
        /// int, including zero or a negative value, passes Validate.
        /// </summary>
        public int? KeepAliveTime { get; set; }

        public string Password { get; set; }

        public int? Revision { get; set; }

        public List<Tag> Tags { get; set; }

        public int? MaximumHopLimit { get; set; }

        public string NeighborAddress { get; set; }

        /// <summary>
        /// RemoteAsNum is a string, so Validate tests only whether it is null, not its form.
        /// </summary>
        public string RemoteAsNum { get; set; }

        public string DisplayName { get; set; }

        public bool? AllowAsIn { get; set; }

        public int? HoldDownTime { get; set; }

        public string Description { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Checks run in the order RemoteAsNum, NeighborAddress, SourceAddresses; for example, an
        /// instance with only NeighborAddress set yields two results, for RemoteAsNum and then
        /// SourceAddresses, and an empty SourceAddresses list passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RemoteAsNum == null)
            {
                results.Add(new ValidationResult("Property 'RemoteAsNum' is required for RouteControllerBgpNeighborConfig."));
            }
            if (NeighborAddress == null)
            {
                results.Add(new ValidationResult("Property 'NeighborAddress' is required for RouteControllerBgpNeighborConfig."));
            }
            if (SourceAddresses == null)
            {
                results.Add(new ValidationResult("Property 'SourceAddresses' is required for RouteControllerBgpNeighborConfig."));
            }
            return results;
        }
    }
}
