namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the EnforcementPointConnectionInfo
    /// class.</para>
    /// <para type="description">Use the Initialize-EnforcementPointConnectionInfo cmdlet to
    /// create a new instance of the EnforcementPointConnectionInfo class for use with data
    /// resource operation cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$model = Initialize-EnforcementPointConnectionInfo `</para>
    ///     <para>    -EnforcementPointAddress "10.23.23.12" `</para>
    ///     <para>    -ResourceType RemotePolicyEnforcementPointConnectionInfo</para>
    ///     <para>initializes a EnforcementPointConnectionInfo model</para>
    /// </example>
    [Cmdlet("Initialize", "EnforcementPointConnectionInfo",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EnforcementPointConnectionInfo))]
    public partial class InitializeEnforcementPointConnectionInfo : PSCmdlet {

        #region Properties
        /// <summary>
        /// Each field has a paired Specified flag, because the flag, not the field's value, decides
        /// whether the field is copied into the model.
        /// </summary>
        private string _EnforcementPointAddress;
        private bool _EnforcementPointAddressSpecified;
        /// <summary>
        /// An enum field holds its default member until bound, so the flag is the only way to tell
        /// "not supplied" from "supplied as the default".
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .EnforcementPointAddress property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string EnforcementPointAddress {
            get {
                return this._EnforcementPointAddress;
            }
            // Any assignment, including null or an empty string, counts as supplied and is passed
            // on to the model for Validate to judge.
            set {
                this._EnforcementPointAddress = value;
                this._EnforcementPointAddressSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .ResourceType property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo.ResourceTypeEnum ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Runs once per pipeline input. It builds a fresh model each time, so one record's values
        /// never carry into the next.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo");

            EnforcementPointConnectionInfo data = new EnforcementPointConnectionInfo();

            // The copy is guarded by the flag so that an unsupplied parameter leaves the model's
            // own default in place instead of overwriting it.
            if (this._EnforcementPointAddressSpecified) {
                data.EnforcementPointAddress = this.EnforcementPointAddress;
            }
            if (this._ResourceTypeSpecified) {
                data.ResourceType = this.ResourceType;
            }

            var validationResult = data.Validate();
            // A null result and an empty result both mean the object passed validation.
            if (validationResult != null && validationResult.Any()) {
                // Every violation is written as its own error record before anything throws, so
                // the caller sees all failures at once rather than only the first.
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // Throwing ends the record as a terminating error, so an invalid object is never
                // written to the pipeline.
                throw new ArgumentException();
            }

            // The output is the only object this cmdlet emits for the record.
            WriteObject(data);
        }

        #endregion
    }
}
