namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the ErrorResolverUserInputData
    /// class.</para>
    /// <para type="description">Use the Initialize-ErrorResolverUserInputData cmdlet to create a
    /// new instance of the ErrorResolverUserInputData class for use with data resource operation
    /// cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$data = Initialize-ErrorResolverUserInputData `</para>
    ///     <para>    -PropertyName "context" `</para>
    ///     <para>    -DataType "STRING" `</para>
    ///     <para>    -PropertyValue "test context"</para>
    ///     <para>initializes a ErrorResolverUserInputData model</para>
    /// </example>
    [Cmdlet("Initialize", "ErrorResolverUserInputData",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ErrorResolverUserInputData))]
    public partial class InitializeErrorResolverUserInputData : PSCmdlet {

        #region Properties
        private string _PropertyName;
        private bool _PropertyNameSpecified;
        /// <summary>
        /// The enum field defaults to its first member, so only the flag shows whether DataType was
        /// really bound.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverUserInputData.DataTypeEnum _DataType;
        private bool _DataTypeSpecified;
        private string _PropertyValue;
        private bool _PropertyValueSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .PropertyName property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PropertyName {
            get {
                return this._PropertyName;
            }
            set {
                this._PropertyName = value;
                this._PropertyNameSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .DataType property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverUserInputData.DataTypeEnum DataType {
            get {
                return this._DataType;
            }
            // PowerShell converts a string such as "STRING" to the enum during binding and rejects
            // names that are not members before this setter runs.
            set {
                this._DataType = value;
                this._DataTypeSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .PropertyValue property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string PropertyValue {
            get {
                return this._PropertyValue;
            }
            set {
                this._PropertyValue = value;
                this._PropertyValueSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Builds one model per pipeline record and copies only the parameters that were bound.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverUserInputData");

            ErrorResolverUserInputData data = new ErrorResolverUserInputData();

            // The copies are independent of each other, so their order has no effect on the
            // result.
            if (this._DataTypeSpecified) {
                data.DataType = this.DataType;
            }
            // PropertyValue is optional. When it is omitted, the model keeps its own default.
            if (this._PropertyValueSpecified) {
                data.PropertyValue = this.PropertyValue;
            }
            if (this._PropertyNameSpecified) {
                data.PropertyName = this.PropertyName;
            }

            var validationResult = data.Validate();
            // A null or empty result means the object is valid.
            if (validationResult != null && validationResult.Any()) {
                // All violations are reported before stopping, not just the first.
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // The terminating error guarantees that no half-valid object reaches the pipeline.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
