/*
 * Holds per-interface OSPF settings: the area, a BFD path and flag, the network type, an enabled
 * flag, and hello and dead intervals. Validate requires only OspfArea and returns one message when
 * it is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyInterfaceOspfConfig, as Initialize-PolicyInterfaceOspfConfig builds it.</summary>
    public class PolicyInterfaceOspfConfig
    {
        public enum NetworkTypeEnum
        {
        }

        public string OspfArea { get; set; }

        /// <summary>
        /// Not required, and Validate does not tie it to EnableBfd, so either may be set without
        /// the other.
        /// </summary>
        public string BfdPath { get; set; }

        public bool? EnableBfd { get; set; }

        public PolicyInterfaceOspfConfig.NetworkTypeEnum? NetworkType { get; set; }

        public bool? Enabled { get; set; }

        public int? HelloInterval { get; set; }

        public int? DeadInterval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (OspfArea == null)
            {
                results.Add(new ValidationResult("Property 'OspfArea' is required for PolicyInterfaceOspfConfig."));
            }
            return results;
        }
    }
}
