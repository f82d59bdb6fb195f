namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the ErrorResolverSystemMetadata
    /// class.</para>
    /// <para type="description">Use the Initialize-ErrorResolverSystemMetadata cmdlet to create a
    /// new instance of the ErrorResolverSystemMetadata class for use with data resource operation
    /// cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$systemMetadata = Initialize-ErrorResolverSystemMetadata `</para>
    ///     <para>    -Value "SystemGeneratedMetaData"</para>
    ///     <para>initializes a ErrorResolverSystemMetadata model</para>
    /// </example>
    [Cmdlet("Initialize", "ErrorResolverSystemMetadata",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ErrorResolverSystemMetadata))]
    public partial class InitializeErrorResolverSystemMetadata : PSCmdlet {

        #region Properties
        /// <summary>
        /// The flag lets an explicitly supplied null or empty Value be copied and validated instead
        /// of being ignored.
        /// </summary>
        private string _Value;
        private bool _ValueSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .Value property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
                this._ValueSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Runs once per pipeline input. Value is optional, so when it is omitted an object with
        /// the model's default Value is validated and emitted.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverSystemMetadata");

            ErrorResolverSystemMetadata data = new ErrorResolverSystemMetadata();

            // Without this guard, an unbound Value would overwrite the model's default with null.
            if (this._ValueSpecified) {
                data.Value = this.Value;
            }

            var validationResult = data.Validate();
            // A null or empty result means validation passed.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // The throw makes the failure terminating after all messages have been written.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
