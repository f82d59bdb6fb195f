/*
 * Builds an RAConfig for the Initialize-RAConfig command from six optional settings, and emits it
 * after the model's Validate reports nothing. Each setter stores its value and raises a flag.
 * ProcessRecord copies only flagged values onto a new model, so omitted settings keep the model's
 * constructor defaults. Invalid values surface as one error per validation result, followed by a
 * thrown exception.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Numerics;
using Newtonsoft.Json;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "RAConfig", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.RAConfig))]
    public class InitializeRAConfig : PSCmdlet {
        #region ------------- Parameters -------------
        private EvteTo.Bindings.Nsx.Policy.Model.RAConfig.RouterPreferenceEnum _RouterPreference;
        private bool _RouterPreferenceSpecified;
        /// <summary>
        /// RouterPreference binds to the enum nested in RAConfig, so only that enum's names or
        /// values are accepted.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.RAConfig.RouterPreferenceEnum RouterPreference {get { return this._RouterPreference; } set { this._RouterPreference = value; _RouterPreferenceSpecified = true;}}

        private ulong _HopLimit;
        private bool _HopLimitSpecified;
        /// <summary>
        /// HopLimit, PrefixLifetime, RouterLifetime and PrefixPreferredTime are ulong. For example,
        /// -HopLimit -1 fails conversion and the setter never runs, while 0 binds and is flagged.
        /// </summary>
        [Parameter(Mandatory = false)]
        public ulong HopLimit {get { return this._HopLimit; } set { this._HopLimit = value; _HopLimitSpecified = true;}}

        private ulong _PrefixLifetime;
        private bool _PrefixLifetimeSpecified;
        [Parameter(Mandatory = false)]
        public ulong PrefixLifetime {get { return this._PrefixLifetime; } set { this._PrefixLifetime = value; _PrefixLifetimeSpecified = true;}}

        private ulong _RouterLifetime;
        private bool _RouterLifetimeSpecified;
        [Parameter(Mandatory = false)]
        public ulong RouterLifetime {get { return this._RouterLifetime; } set { this._RouterLifetime = value; _RouterLifetimeSpecified = true;}}

        private long _RaInterval;
        private bool _RaIntervalSpecified;
        /// <summary>
        /// Signed, unlike its neighbours, so -RaInterval -5 binds, is flagged and is assigned; this
        /// class applies no range to it.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long RaInterval {get { return this._RaInterval; } set { this._RaInterval = value; _RaIntervalSpecified = true;}}

        private ulong _PrefixPreferredTime;
        private bool _PrefixPreferredTimeSpecified;
        [Parameter(Mandatory = false)]
        public ulong PrefixPreferredTime {get { return this._PrefixPreferredTime; } set { this._PrefixPreferredTime = value; _PrefixPreferredTimeSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RAConfig");
            var model = new EvteTo.Bindings.Nsx.Policy.Model.RAConfig();
            // The copy order differs from declaration order, and each step assigns one property
            // only when its own flag is set.
            if (_RouterLifetimeSpecified) {
                model.RouterLifetime = this.RouterLifetime;
            }
            if (_HopLimitSpecified) {
                model.HopLimit = this.HopLimit;
            }
            if (_PrefixLifetimeSpecified) {
                model.PrefixLifetime = this.PrefixLifetime;
            }
            if (_RaIntervalSpecified) {
                model.RaInterval = this.RaInterval;
            }
            if (_RouterPreferenceSpecified) {
                model.RouterPreference = this.RouterPreference;
            }
            if (_PrefixPreferredTimeSpecified) {
                model.PrefixPreferredTime = this.PrefixPreferredTime;
            }

            var validationResults = model.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach(var result in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception ends the command after the errors, so an RAConfig that fails
                // validation is never written.
                throw new ArgumentException();
            }
            WriteObject(model);
        }

    }
}
