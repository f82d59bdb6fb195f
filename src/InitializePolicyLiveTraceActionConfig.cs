using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Configuration to capture the actions used to monitor and troubleshoot discrete
    /// session based VPN configuration.
    /// </summary>
    [Cmdlet("Initialize", "PolicyLiveTraceActionConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceActionConfig))]
    public class InitializePolicyLiveTraceActionConfig : PSCmdlet
    {
        /// <summary>
        /// Gets or sets the PktcapConfig property.
        /// corresponds to the "pktcap_config" property of the schema.
        /// For (Path) Type: LiveTracePacketGranularActionConfig
        /// </summary>
        [Parameter(ValueFromPipeline = true, Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig PktcapConfig
        {
            // PktcapConfig also binds from the pipeline, so ProcessRecord runs once per piped
            // object and builds a fresh result for each.
            get { return _PktcapConfig; }
            // The field and flag persist across piped records, so once set, the flag stays true
            // for later records.
            set { _PktcapConfig = value; _PktcapConfigSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig _PktcapConfig;
        private bool _PktcapConfigSpecified;
        /// <summary>
        /// Gets or sets the CounterConfig property.
        /// corresponds to the "counter_config" property of the schema.
        /// For (Path) Type: LiveTracePacketGranularActionConfig
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig CounterConfig
        {
            get { return _CounterConfig; }
            set { _CounterConfig = value; _CounterConfigSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig _CounterConfig;
        private bool _CounterConfigSpecified;
        /// <summary>
        /// Gets or sets the TraceConfig property.
        /// corresponds to the "trace_config" property of the schema.
        /// For (Path) Type: LiveTracePacketGranularActionConfig
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig TraceConfig
        {
            get { return _TraceConfig; }
            set { _TraceConfig = value; _TraceConfigSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig _TraceConfig;
        private bool _TraceConfigSpecified;
        /// <summary>
        /// Gets or sets the DatapathStatsConfig property.
        /// corresponds to the "datapath_stats_config" property of the schema.
        /// For (Path) Type: LiveTracePacketGranularActionConfig
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig DatapathStatsConfig
        {
            get { return _DatapathStatsConfig; }
            set { _DatapathStatsConfig = value; _DatapathStatsConfigSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.LiveTracePacketGranularActionConfig _DatapathStatsConfig;
        private bool _DatapathStatsConfigSpecified;
        /// <summary>
        /// <para type="synopsis">Cmdlet to initialize PolicyLiveTraceActionConfig.</para>
        /// <para type="description">Cmdlet to initialize PolicyLiveTraceActionConfig.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceActionConfig");
EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceActionConfig Data = new EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceActionConfig();
// Each config is copied only when bound, so unbound ones keep the new object's defaults. Each copy
// touches a different property, so the order does not matter.
if(_CounterConfigSpecified)
{
    // The same config object is assigned here, not a duplicate, so the result shares it with the
    // caller.
    Data.CounterConfig = this.CounterConfig;
}
if(_PktcapConfigSpecified)
{
    Data.PktcapConfig = this.PktcapConfig;
}
if(_DatapathStatsConfigSpecified)
{
    Data.DatapathStatsConfig = this.DatapathStatsConfig;
}
if(_TraceConfigSpecified)
{
    Data.TraceConfig = this.TraceConfig;
}

// This Validate is called on PolicyLiveTraceActionConfig itself, with no cast to a base type.
var ValidationResult = Data.Validate();
if (ValidationResult != null && ValidationResult.Any())
{
    foreach (var validationError in ValidationResult)
    {
        WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
    }
    // The throw follows the error loop, so callers see every message before the record stops.
    throw new System.ArgumentException();
}

WriteObject(Data);

        }
    }
}
