/*
 * Builds an ApplicationConnectivityStrategy model from one mandatory enum parameter and an
 * optional logging flag. Setters record whether each parameter was bound, and ProcessRecord copies
 * only those onto a new model. It then either emits the model or writes the validation errors and
 * throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(
        VerbsData.Initialize,
        "ApplicationConnectivityStrategy",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ApplicationConnectivityStrategy))]
    public class InitializeApplicationConnectivityStrategy
        : PSCmdlet
    {
        /// <summary>
        /// Backing store for the enum that ProcessRecord writes into the model's
        /// _ApplicationConnectivityStrategy property.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.ApplicationConnectivityStrategy.ApplicationConnectivityStrategyEnum __ApplicationConnectivityStrategy;

        private bool __ApplicationConnectivityStrategySpecified;

        /// <summary>
        /// Mandatory, so PowerShell prompts for it or fails binding before ProcessRecord runs. The
        /// alias also accepts the model's own property name, -_ApplicationConnectivityStrategy.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        [Alias("_ApplicationConnectivityStrategy")]
        public global::EvteTo.Bindings.Nsx.Policy.Model.ApplicationConnectivityStrategy.ApplicationConnectivityStrategyEnum ApplicationConnectivityStrategy
        {
            set {
                __ApplicationConnectivityStrategy = value;
                __ApplicationConnectivityStrategySpecified = true;
            }
            get {
                return __ApplicationConnectivityStrategy;
            }
        }
        /// <summary>
        /// Only meaningful together with _LoggingEnabledSpecified, since false is both the field
        /// default and a value a caller can pass.
        /// </summary>
        private bool _LoggingEnabled;

        private bool _LoggingEnabledSpecified;

        /// <summary>
        /// This attribute could be set to true to log the packet drop for packets matching with the implicit allow-all rule.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public bool LoggingEnabled
        {
            set {
                _LoggingEnabled = value;
                _LoggingEnabledSpecified = true;
            }
            get {
                return _LoggingEnabled;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ApplicationConnectivityStrategy");
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.ApplicationConnectivityStrategy();
            if (_LoggingEnabledSpecified) {
                // Wrapped in Nullable<bool>, so an explicit false is written to the model. When
                // the parameter is unbound, this assignment is skipped and the model's
                // LoggingEnabled stays as constructed.
                localObject.LoggingEnabled = new Nullable<bool>(LoggingEnabled);
            }
            // The target is the underscore-prefixed model property, not one named
            // ApplicationConnectivityStrategy.
            if (__ApplicationConnectivityStrategySpecified) {
                localObject._ApplicationConnectivityStrategy = ApplicationConnectivityStrategy;
            }
            IEnumerable<IValidationResult> results = localObject.Validate();
            if (results != null && results.Any()) {
                 foreach (IValidationResult result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Ends the command after the errors above, so no object is written.
                throw new ArgumentException();
            }
            WriteObject(localObject);
        }

        public InitializeApplicationConnectivityStrategy()
            : base()
        {
        }
    }
}
