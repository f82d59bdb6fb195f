/*
 * Builds a SegmentDhcpConfig model object in which ResourceType is mandatory and the other
 * settings are optional. Setters flag the parameters that were bound, and ProcessRecord copies
 * only those values onto a new object. The object is then validated: the command either reports
 * each error and throws, or writes the object.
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
    [Cmdlet(VerbsData.Initialize, "SegmentDhcpConfig")]
    [OutputType(typeof(SegmentDhcpConfig))]
    public class InitializeSegmentDhcpConfig : PSCmdlet {
        #region Fields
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
        /// Mandatory enum: the argument must name a member of SegmentDhcpConfig.ResourceTypeEnum,
        /// or binding fails before ProcessRecord. Because it is always bound, its flag is always
        /// true when ProcessRecord runs.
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
        /// -LeaseTime 0 is copied because binding sets the flag; omitting the parameter leaves
        /// LeaseTime as the new object was constructed.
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
        /// Copies DnsServers, ServerAddress and LeaseTime first and ResourceType last, unlike the
        /// field order. Each copy has its own guard. It runs once per invocation, since no
        /// parameter takes pipeline input.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentDhcpConfig");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.SegmentDhcpConfig();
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
            // A null or empty validation result means the assembled object passed.
            var validationResult = output.Validate();
            if (validationResult != null && validationResult.Count() > 0) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResult) {
                    // Writes one InvalidArgument error record per failure, each carrying its
                    // result as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The terminating exception after the records keeps an invalid object from
                // reaching the pipeline.
                throw new ArgumentException();
            }
            WriteObject(output);
        }
    }
    #endregion
}
