/*
 * Builds a SegmentDhcpV4Config model object. It has the same settings as the generic DHCP config
 * plus DHCPv4 Options, and it reuses SegmentDhcpConfig's ResourceTypeEnum. Options can arrive from
 * the pipeline, so ProcessRecord runs once for each piped DhcpV4Options and emits one validated
 * object per input. Each such object combines the piped value with the parameters bound on the
 * command line. A validation failure writes error records and throws, which also stops processing
 * of any later input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    #region Cmdlet
    [Cmdlet(VerbsData.Initialize, "SegmentDhcpV4Config")]
    [OutputType(typeof(SegmentDhcpV4Config))]
    public class InitializeSegmentDhcpV4Config : PSCmdlet {
        #region Fields
        private DhcpV4Options _Options;
        private bool _OptionsSpecified;
        private string _ServerAddress;
        private bool _ServerAddressSpecified;
        private List<string> _DnsServers;
        private bool _DnsServersSpecified;
        private SegmentDhcpConfig.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        private long _LeaseTime;
        private bool _LeaseTimeSpecified;
        #endregion
        #region Properties
        /// <summary>
        /// Marked ValueFromPipeline, so each piped DhcpV4Options rebinds this property before its
        /// own ProcessRecord call. For example, piping two options objects yields two
        /// SegmentDhcpV4Config objects that share the command-line values. Once bound, the flag
        /// stays true for later records, since nothing resets it.
        /// </summary>
        [Parameter(Mandatory=false, ValueFromPipeline=true)]
        public DhcpV4Options Options {
            get {
                return this._Options;
            }
            set {
                this._Options = value;
                this._OptionsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string ServerAddress {
            get {
                return this._ServerAddress;
            }
            set {
                this._ServerAddress = value;
                this._ServerAddressSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<string> DnsServers {
            get {
                return this._DnsServers;
            }
            set {
                this._DnsServers = value;
                this._DnsServersSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory enum shared with SegmentDhcpConfig: binding fails for a name that is not a
        /// member, so the flag is always set by the time ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory=true)]
        public SegmentDhcpConfig.ResourceTypeEnum ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// As in the generic DHCP command, the flag lets -LeaseTime 0 be copied while an omitted
        /// lease time is left untouched.
        /// </summary>
        [Parameter(Mandatory=false)]
        public long LeaseTime {
            get {
                return this._LeaseTime;
            }
            set {
                this._LeaseTime = value;
                this._LeaseTimeSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs once per pipeline record, or once in total when Options is passed directly or not
        /// at all. Each call builds a new object, so records never share an output instance.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentDhcpV4Config");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.SegmentDhcpV4Config();
            if (_DnsServersSpecified) {
                output.DnsServers = DnsServers;
            }
            if (_ServerAddressSpecified) {
                output.ServerAddress = ServerAddress;
            }
            if (_LeaseTimeSpecified) {
                output.LeaseTime = LeaseTime;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            // Options is copied last, after the settings shared with the generic DHCP config.
            if (_OptionsSpecified) {
                output.Options = Options;
            }
            // Each record's object is validated on its own; a null or empty result lets that
            // record through.
            var validationResult = output.Validate();
            if (validationResult != null && validationResult.Count() > 0) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResult) {
                    // Reports every failure for the current record as a separate InvalidArgument
                    // error carrying the failing result.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The terminating exception ends the whole command, so records after the failing
                // one are not processed. Objects already written for earlier records remain in the
                // pipeline.
                throw new ArgumentException();
            }
            // Writes one validated object per processed record.
            WriteObject(output);
        }
    }
    #endregion
}
