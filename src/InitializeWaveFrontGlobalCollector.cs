namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Sdk.Nsx.Policy.Initialize;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Returns an initialized 'WaveFrontGlobalCollector' object. 
    /// </summary>
    [Cmdlet("Initialize", "WaveFrontGlobalCollector", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.WaveFrontGlobalCollector))]
    public class InitializeWaveFrontGlobalCollector : PSCmdlet {
    
        /// <summary>
        /// <para type="description">Type of collector depending on the type of log format</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum CollectorType { get {return _CollectorType;} set { _CollectorType = value; _CollectorTypeSpecified = true;}}
        /// <summary>
        /// The flag below distinguishes a bound value from the enum's default.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum _CollectorType;
        private bool _CollectorTypeSpecified = false;

        /// <summary>
        /// <para type="description">FQDN of log collector component</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string CollectorFqdn { get {return _CollectorFqdn;} set { _CollectorFqdn = value; _CollectorFqdnSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -CollectorFqdn.
        /// </summary>
        private string _CollectorFqdn;
        private bool _CollectorFqdnSpecified = false;

        /// <summary>
        /// <para type="description">Port on which the proxy is running. (for Wavefront Proxy)</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public uint TracingPort { get {return _TracingPort;} set { _TracingPort = value; _TracingPortSpecified = true;}}
        /// <summary>
        /// A uint rejects negative ports at binding time. It defaults to 0 when unbound.
        /// </summary>
        private uint _TracingPort;
        private bool _TracingPortSpecified = false;

        /// <summary>
        /// <para type="description">IP address of local log collector component</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string CollectorIp { get {return _CollectorIp;} set { _CollectorIp = value; _CollectorIpSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -CollectorIp.
        /// </summary>
        private string _CollectorIp;
        private bool _CollectorIpSpecified = false;

        /// <summary>
        /// <para type="description">Port to be reached on the remote server (for syslog)</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public int CollectorPort { get {return _CollectorPort;} set { _CollectorPort = value; _CollectorPortSpecified = true;}}
        /// <summary>
        /// A signed int, unlike TracingPort, so binding accepts negative values and leaves range
        /// checks to the model.
        /// </summary>
        private int _CollectorPort;
        private bool _CollectorPortSpecified = false;

        /// <summary>
        /// Copies flagged inputs into a new collector, validates it, and emits it only when no
        /// errors are reported.
        /// </summary>
        protected override void ProcessRecord() { 
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.WaveFrontGlobalCollector");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.WaveFrontGlobalCollector{};
            // These inputs are the ones assigned to the result, each guarded by its flag.
            if(_CollectorFqdnSpecified){ result.CollectorFqdn = this.CollectorFqdn; }
            if(_CollectorTypeSpecified){ result.CollectorType = this.CollectorType; }
            if(_CollectorPortSpecified){ result.CollectorPort = this.CollectorPort; }
            if(_CollectorIpSpecified){ result.CollectorIp = this.CollectorIp; }
            if(_TracingPortSpecified){ result.TracingPort = this.TracingPort; }
            // A null or empty result from Validate is treated as valid.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any())
            {
                // All messages are written before the throw, so the caller sees every failure.
                foreach (var r in results) {
                  WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // A bare ArgumentException ends the cmdlet. The details are in the error records
                // written above.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
