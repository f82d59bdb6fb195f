/*
 * Builds a MiscConfig model object from PowerShell parameters and writes it to the pipeline. Each
 * parameter has a backing field and a "Specified" flag, and the flag is set only when the property
 * setter runs. ProcessRecord copies just the flagged values into a new MiscConfig, so parameters
 * the caller left out stay untouched on the model. It then runs the model's own Validate. If that
 * reports problems, it writes one error per problem and throws; otherwise it emits the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// <para type="synopsis">Set of configuration properties Supported by High Performance Networking: <see cref="MiscConfig"/></para>
    /// <para type="description">Set of configuration properties Supported by High Performance Networking: <see cref="MiscConfig"/></para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "MiscConfig", SupportsShouldProcess=false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.MiscConfig))]
    public class InitializeMiscConfig : PSCmdlet {
        #region Properties

        /// <summary>
        /// An int defaults to 0, so this field alone cannot tell "not passed" from "passed as 0";
        /// the paired flag below makes that distinction.
        /// </summary>
        private int _UplinkTxRingSize;
        private bool _UplinkTxRingSizeSpecified;
        /// <summary>
        /// <para type="description">Uplink TX ring size.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int UplinkTxRingSize {
        get {
            return this._UplinkTxRingSize;
        }
        // PowerShell binds a supplied parameter by calling this setter. For example,
        // -UplinkTxRingSize 0 leaves the value at 0 but sets the flag, so ProcessRecord still
        // copies the 0 onto the model.
        set {
            this._UplinkTxRingSize = value;
            this._UplinkTxRingSizeSpecified = true;
        }
        }

        private int _UplinkRxRingSize;
        private bool _UplinkRxRingSizeSpecified;
        /// <summary>
        /// <para type="description">Uplink RX ring size.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int UplinkRxRingSize {
        get {
            return this._UplinkRxRingSize;
        }
        set {
            this._UplinkRxRingSize = value;
            this._UplinkRxRingSizeSpecified = true;
        }
        }

        /// <summary>
        /// Stays null unless the caller passes -Version. If it is passed, ProcessRecord hands the
        /// list to the model as given.
        /// </summary>
        private List<string> _Version;
        private bool _VersionSpecified;
        /// <summary>
        /// <para type="description">List of config version.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Version {
        get {
            return this._Version;
        }
        set {
            this._Version = value;
            this._VersionSpecified = true;
        }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfigParams> _HighPerformanceConfigParams;
        private bool _HighPerformanceConfigParamsSpecified;
        /// <summary>
        /// <para type="description">List of High Performance Networking configuration parameters.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfigParams> HighPerformanceConfigParams {
        get {
            return this._HighPerformanceConfigParams;
        }
        set {
            this._HighPerformanceConfigParams = value;
            this._HighPerformanceConfigParamsSpecified = true;
        }
        }

        /// <summary>
        /// The parameter is Mandatory, so PowerShell asks for it or fails binding before
        /// ProcessRecord runs when it is missing from a normal invocation.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfig.HighPerformanceConfigTypeEnum _HighPerformanceConfigType;
        private bool _HighPerformanceConfigTypeSpecified;
        /// <summary>
        /// <para type="description">High Performance Networking configuration Type</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.HighPerformanceConfig.HighPerformanceConfigTypeEnum HighPerformanceConfigType {
        get {
            return this._HighPerformanceConfigType;
        }
        set {
            this._HighPerformanceConfigType = value;
            this._HighPerformanceConfigTypeSpecified = true;
        }
        }

        #endregion

        /// <summary>
        /// No parameter here takes pipeline input, so each invocation builds one object from the
        /// bound values.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MiscConfig");
            EvteTo.Bindings.Nsx.Policy.Model.MiscConfig resourceObject = new EvteTo.Bindings.Nsx.Policy.Model.MiscConfig();
            // Only flagged values are copied, which keeps the model's own defaults for everything
            // the caller omitted.
            if (this._VersionSpecified) {
                resourceObject.Version = this.Version;
            }
            if (this._HighPerformanceConfigParamsSpecified) {
                resourceObject.HighPerformanceConfigParams = this.HighPerformanceConfigParams;
            }
            if (this._HighPerformanceConfigTypeSpecified) {
                resourceObject.HighPerformanceConfigType = this.HighPerformanceConfigType;
            }
            if (this._UplinkTxRingSizeSpecified) {
                resourceObject.UplinkTxRingSize = this.UplinkTxRingSize;
            }
            if (this._UplinkRxRingSizeSpecified) {
                resourceObject.UplinkRxRingSize = this.UplinkRxRingSize;
            }

            // The model checks its own rules. A null or empty result means the object is accepted.
            var valueValidationResults = resourceObject.Validate();
            if (valueValidationResults != null && valueValidationResults.Any()) {
                foreach (var valueValidationResult in valueValidationResults) {
                    // Each failure becomes a separate non-terminating error whose target is the
                    // failing result, so the caller sees every problem and not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(valueValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, valueValidationResult));
                }
                // This terminating exception stops the cmdlet after the errors are written, so an
                // invalid object never reaches WriteObject.
                throw new ArgumentException();
            }
            // Reached only when validation found nothing, and then sends the finished model down
            // the pipeline.
            WriteObject(resourceObject);
        }
    } // end class InitializeMiscConfig
} // end namespace
