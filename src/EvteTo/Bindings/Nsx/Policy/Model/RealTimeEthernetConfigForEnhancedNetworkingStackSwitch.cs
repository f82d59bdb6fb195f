/*
 * Holds real-time Ethernet settings for an enhanced networking stack switch: PRP and latency
 * measurement configs plus strict-latency and Profinet flags.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RealTimeEthernetConfigForEnhancedNetworkingStackSwitch, as Initialize-RealTimeEthernetConfigForEnhancedNetworkingStackSwitch builds it.</summary>
    public class RealTimeEthernetConfigForEnhancedNetworkingStackSwitch
    {
        public ParallelRedundancyProtocolConfig PrpConfig { get; set; }

        public bool? StrictLatencyEnabled { get; set; }

        public bool? ProfinetEnabled { get; set; }

        public LatencyMeasurementConfig LatencyMeasurement { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only the two nullable flags are required, strict latency first, and false counts as
            // set. For example, ProfinetEnabled = true alone gives one result, for
            // StrictLatencyEnabled. PrpConfig and LatencyMeasurement may be null and are not
            // validated here.
            if (StrictLatencyEnabled == null)
            {
                results.Add(new ValidationResult("Property 'StrictLatencyEnabled' is required for RealTimeEthernetConfigForEnhancedNetworkingStackSwitch."));
            }
            if (ProfinetEnabled == null)
            {
                results.Add(new ValidationResult("Property 'ProfinetEnabled' is required for RealTimeEthernetConfigForEnhancedNetworkingStackSwitch."));
            }
            return results;
        }
    }
}
