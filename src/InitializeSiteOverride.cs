/*
 * Produces a SiteOverride model from parameters, validating it before it reaches the pipeline.
 * Four of the five parameters are mandatory, so PowerShell insists on them before ProcessRecord
 * runs. The optional TunnelInterfaces is copied only when bound. Each setter raises a flag that
 * ProcessRecord checks. The assembled object is then validated and either written out or rejected
 * with one error record per problem and a terminating exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// ConfirmImpact None means this cmdlet never triggers a confirmation prompt.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SiteOverride", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(SiteOverride))]
    public class InitializeSiteOverride : PSCmdlet {
        private string _LocaleServicePath;
        private bool _LocaleServicePathSpecified;
        private string _PeerAddress;
        private bool _PeerAddressSpecified;
        private string _LocalEndpointPath;
        private bool _LocalEndpointPathSpecified;
        private List<IPSecVpnTunnelInterface> _TunnelInterfaces;
        /// <summary>
        /// TunnelInterfaces is the only parameter here that may be absent, which makes this flag
        /// the only one that can still be false inside ProcessRecord.
        /// </summary>
        private bool _TunnelInterfacesSpecified;
        private string _PeerId;
        private bool _PeerIdSpecified;

        /// <summary>
        /// Because the parameter is mandatory, PowerShell prompts for it or fails the call if it is
        /// missing. By default it also rejects a null or empty string.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string LocaleServicePath { 
            get { 
                return this._LocaleServicePath; 
            } 
            set {
                this._LocaleServicePath = value;
                this._LocaleServicePathSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string PeerAddress { 
            get { 
                return this._PeerAddress; 
            } 
            set {
                this._PeerAddress = value;
                this._PeerAddressSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string LocalEndpointPath { 
            get { 
                return this._LocalEndpointPath; 
            } 
            set {
                this._LocalEndpointPath = value;
                this._LocalEndpointPathSpecified = true;
            }
        }

        /// <summary>
        /// This is the one optional parameter. When it is omitted, the output keeps its own initial
        /// TunnelInterfaces.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<IPSecVpnTunnelInterface> TunnelInterfaces { 
            get { 
                return this._TunnelInterfaces; 
            } 
            set {
                this._TunnelInterfaces = value;
                this._TunnelInterfacesSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string PeerId { 
            get { 
                return this._PeerId; 
            } 
            set {
                this._PeerId = value;
                this._PeerIdSpecified = true;
            }
        }

        /// <summary>
        /// Builds, validates and emits a single SiteOverride from the bound parameters.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SiteOverride");

            SiteOverride output = new SiteOverride();

            // For the mandatory parameters, this check always passes once ProcessRecord runs,
            // since binding must have set the flag.
            if (this._LocalEndpointPathSpecified) {
                output.LocalEndpointPath = this.LocalEndpointPath;
            }

            if (this._LocaleServicePathSpecified) {
                output.LocaleServicePath = this.LocaleServicePath;
            }

            if (this._PeerAddressSpecified) {
                output.PeerAddress = this.PeerAddress;
            }

            // This is the only copy here that can be skipped in practice.
            if (this._TunnelInterfacesSpecified) {
                output.TunnelInterfaces = this.TunnelInterfaces;
            }

            if (this._PeerIdSpecified) {
                output.PeerId = this.PeerId;
            }

            // Validate can still reject values that passed PowerShell's own mandatory-parameter
            // checks.
            var detectsResult = output.Validate();
            if (detectsResult != null && detectsResult.Any()) {
                foreach (var next in detectsResult) {
                    // Each problem is written as its own InvalidArgument error, carrying the
                    // problem object as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(next.ErrorMessage), 
                                               string.Empty, ErrorCategory.InvalidArgument, next));
                }
                // This message-less exception stops the cmdlet so that a rejected object is never
                // emitted.
                throw new System.ArgumentException();
            }
            // Only objects with no reported problems are written.
            WriteObject(output);
        }
    }
}
