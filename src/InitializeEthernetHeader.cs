namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the EthernetHeader class.</para>
    /// <para type="description">Use the Initialize-EthernetHeader cmdlet to create a new instance
    /// of the EthernetHeader class for use with data resource operation cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$ethernetHeader = Initialize-EthernetHeader `</para>
    ///     <para>    -EthType 678 `</para>
    ///     <para>    -SrcMac "00:50:56:b3:9f:c0" `</para>
    ///     <para>    -DstMac "00:50:56:b3:ef:93"</para>
    ///     <para>initializes a EthernetHeader model</para>
    /// </example>
    [Cmdlet("Initialize", "EthernetHeader",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EthernetHeader))]
    public partial class InitializeEthernetHeader : PSCmdlet {

        #region Properties
        /// <summary>
        /// EthType is a long with a Specified flag, so an explicit 0 is copied while an omitted
        /// value leaves the model's default.
        /// </summary>
        private long _EthType;
        private bool _EthTypeSpecified;
        /// <summary>
        /// The MAC strings are passed through unchanged. Any format rules are enforced only by
        /// Validate.
        /// </summary>
        private string _SrcMac;
        private bool _SrcMacSpecified;
        private string _DstMac;
        private bool _DstMacSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .EthType property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long EthType {
            get {
                return this._EthType;
            }
            set {
                this._EthType = value;
                this._EthTypeSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .SrcMac property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SrcMac {
            get {
                return this._SrcMac;
            }
            set {
                this._SrcMac = value;
                this._SrcMacSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .DstMac property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DstMac {
            get {
                return this._DstMac;
            }
            set {
                this._DstMac = value;
                this._DstMacSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Builds one header model per pipeline record. All three parameters are optional, so an
        /// empty header is still validated.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EthernetHeader");

            EthernetHeader data = new EthernetHeader();

            // Each guarded copy skips unbound parameters, so the model's own defaults stay in
            // place.
            if (this._EthTypeSpecified) {
                data.EthType = this.EthType;
            }
            if (this._SrcMacSpecified) {
                data.SrcMac = this.SrcMac;
            }
            if (this._DstMacSpecified) {
                data.DstMac = this.DstMac;
            }

            var validationResult = data.Validate();
            // A null or empty result means the header is valid.
            if (validationResult != null && validationResult.Any()) {
                // Every violation is written as an error record before the throw.
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // The terminating error prevents an invalid header from being emitted.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
