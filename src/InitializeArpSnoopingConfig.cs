/*
 * Builds an ArpSnoopingConfig model from two optional parameters, an enable flag and a binding
 * limit, then validates and emits it. Each setter marks its parameter as bound. ProcessRecord
 * wraps only the bound values in Nullable and assigns them, so omitted parameters leave the model
 * as constructed.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(
        VerbsData.Initialize,
        "ArpSnoopingConfig",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ArpSnoopingConfig))]
    public class InitializeArpSnoopingConfig
        : PSCmdlet
    {
        private bool _ArpSnoopingEnabled;

        private bool _ArpSnoopingEnabledSpecified;

        /// <summary>
        /// This property could allow user to enable/disable ARP snooping in discovered mode. By default ARP snooping feature would be disabled.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public bool ArpSnoopingEnabled
        {
            set {
                _ArpSnoopingEnabled = value;
                _ArpSnoopingEnabledSpecified = true;
            }
            get {
                return _ArpSnoopingEnabled;
            }
        }
        /// <summary>
        /// An int, so binding accepts 0, negative values and values above 65535. This cmdlet
        /// applies no range check of its own before Validate runs.
        /// </summary>
        private int _ArpBindingLimit;

        private bool _ArpBindingLimitSpecified;

        /// <summary>
        /// This property enables user to control the cache size of ARP snooping. User can configure any value between 1 and 65535, if not specified default valus is used as 10000.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public int ArpBindingLimit
        {
            set {
                _ArpBindingLimit = value;
                _ArpBindingLimitSpecified = true;
            }
            get {
                return _ArpBindingLimit;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ArpSnoopingConfig");
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.ArpSnoopingConfig();
            // For example, -ArpBindingLimit 20000 becomes Nullable<int>(20000) on the model. If it
            // is omitted, nothing is assigned, so this cmdlet never writes the default of 10000
            // itself.
            if (_ArpBindingLimitSpecified) {
                localObject.ArpBindingLimit = new Nullable<int>(ArpBindingLimit);
            }
            if (_ArpSnoopingEnabledSpecified) {
                // An explicit $false is wrapped and written; an unbound flag leaves the model's
                // value untouched.
                localObject.ArpSnoopingEnabled = new Nullable<bool>(ArpSnoopingEnabled);
            }
            IEnumerable<IValidationResult> results = localObject.Validate();
            if (results != null && results.Any()) {
                 foreach (IValidationResult result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the command so the invalid object is never written.
                throw new ArgumentException();
            }
            WriteObject(localObject);
        }

        public InitializeArpSnoopingConfig()
            : base()
        {
        }
    }
}
