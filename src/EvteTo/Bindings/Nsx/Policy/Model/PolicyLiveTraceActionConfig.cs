/*
 * Groups four LiveTracePacketGranularActionConfig settings, for packet capture, counters, trace
 * and datapath stats. Validate always returns a new empty list, so each may be null, and none is
 * validated here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyLiveTraceActionConfig, as Initialize-PolicyLiveTraceActionConfig builds it.</summary>
    public class PolicyLiveTraceActionConfig
    {
        public LiveTracePacketGranularActionConfig PktcapConfig { get; set; }

        public LiveTracePacketGranularActionConfig CounterConfig { get; set; }

        public LiveTracePacketGranularActionConfig TraceConfig { get; set; }

        public LiveTracePacketGranularActionConfig DatapathStatsConfig { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
