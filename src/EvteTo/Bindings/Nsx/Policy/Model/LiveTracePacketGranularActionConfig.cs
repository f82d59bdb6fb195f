/*
 * Describes a packet-level live trace action through a trace type, a destination port path, an
 * IPsec VPN config, sampling settings and a reverse filter. Validate requires only TraceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LiveTracePacketGranularActionConfig, as Initialize-LiveTracePacketGranularActionConfig builds it.</summary>
    public class LiveTracePacketGranularActionConfig
    {
        public enum TraceTypeEnum
        {
        }

        public LiveTracePacketGranularActionConfig.TraceTypeEnum? TraceType { get; set; }

        public PolicyLiveTraceIpsecVpnConfig DestIpsecVpnConfig { get; set; }

        public string DestPortPath { get; set; }

        /// <summary>
        /// Sampling is optional, and its values are not checked here;
        /// LiveTraceSamplingConfig.Validate itself returns no results.
        /// </summary>
        public LiveTraceSamplingConfig Sampling { get; set; }

        public LiveTraceFilterData ReverseFilter { get; set; }

        /// <summary>
        /// Returns one result when TraceType is null. ReverseFilter is not passed to
        /// LiveTraceFilterData.Validate, so a filter without a ResourceType still passes here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TraceType == null)
            {
                results.Add(new ValidationResult("Property 'TraceType' is required for LiveTracePacketGranularActionConfig."));
            }
            return results;
        }
    }
}
