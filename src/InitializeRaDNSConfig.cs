/*
 * Builds an RaDNSConfig for the Initialize-RaDNSConfig command from optional DnsServer and
 * DomainName string lists and their two lifetimes, and emits it if the model's Validate reports
 * nothing. The setters flag each bound parameter, and ProcessRecord copies the flagged ones onto a
 * new model. Validation results become error records followed by a thrown exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Numerics;
using Newtonsoft.Json;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "RaDNSConfig", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.RaDNSConfig))]
    public class InitializeRaDNSConfig : PSCmdlet {
        #region ------------- Parameters -------------
        private System.Collections.Generic.List<string> _DomainName;
        private bool _DomainNameSpecified;
        /// <summary>
        /// An optional string list: binding accepts null or an empty list, raises the flag, and
        /// that value is then assigned to the model.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> DomainName {get { return this._DomainName; } set { this._DomainName = value; _DomainNameSpecified = true;}}

        private ulong _DomainNameLifetime;
        private bool _DomainNameLifetimeSpecified;
        /// <summary>
        /// Both lifetimes are ulong, so negative input fails binding, while an explicit 0 is
        /// flagged and copied rather than treated as omitted.
        /// </summary>
        [Parameter(Mandatory = false)]
        public ulong DomainNameLifetime {get { return this._DomainNameLifetime; } set { this._DomainNameLifetime = value; _DomainNameLifetimeSpecified = true;}}

        private ulong _DnsServerLifetime;
        private bool _DnsServerLifetimeSpecified;
        [Parameter(Mandatory = false)]
        public ulong DnsServerLifetime {get { return this._DnsServerLifetime; } set { this._DnsServerLifetime = value; _DnsServerLifetimeSpecified = true;}}

        private System.Collections.Generic.List<string> _DnsServer;
        private bool _DnsServerSpecified;
        /// <summary>
        /// This class checks no entry's format; each bound string is passed on as given.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> DnsServer {get { return this._DnsServer; } set { this._DnsServer = value; _DnsServerSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RaDNSConfig");
            var model = new EvteTo.Bindings.Nsx.Policy.Model.RaDNSConfig();
            // Lifetimes and lists are copied in a different order than declared, and each
            // assignment depends only on its own flag.
            if (_DnsServerLifetimeSpecified) {
                model.DnsServerLifetime = this.DnsServerLifetime;
            }
            if (_DnsServerSpecified) {
                model.DnsServer = this.DnsServer;
            }
            if (_DomainNameSpecified) {
                model.DomainName = this.DomainName;
            }
            if (_DomainNameLifetimeSpecified) {
                model.DomainNameLifetime = this.DomainNameLifetime;
            }

            var validationResults = model.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach(var result in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown after every error has been written, so the caller sees all validation
                // messages before the command stops without output.
                throw new ArgumentException();
            }
            WriteObject(model);
        }

    }
}
