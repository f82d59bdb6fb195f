namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the ErrorResolverMetadata class.</para>
    /// <para type="description">Use the Initialize-ErrorResolverMetadata cmdlet to create a new
    /// instance of the ErrorResolverMetadata class for use with data resource operation cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$errorResolver = Initialize-ErrorResolverMetadata `</para>
    ///     <para>    -EntityId "f45004e6-8456-4724-b0a4-c2dc8d51fddc" `</para>
    ///     <para>    -ErrorId 678none `</para>
    ///     <para>    -SystemMetadata $systemMetadata `</para>
    ///     <para>    -UserMetadata $userMetadata</para>
    ///     <para>initializes a ErrorResolverMetadata model</para>
    /// </example>
    [Cmdlet("Initialize", "ErrorResolverMetadata",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ErrorResolverMetadata))]
    public partial class InitializeErrorResolverMetadata : PSCmdlet {

        #region Properties
        /// <summary>
        /// Each field has a Specified flag, because a long ErrorId of 0 would otherwise look the
        /// same as "not supplied".
        /// </summary>
        private string _EntityId;
        private bool _EntityIdSpecified;
        private long _ErrorId;
        private bool _ErrorIdSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverSystemMetadata _SystemMetadata;
        private bool _SystemMetadataSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverUserMetadata _UserMetadata;
        private bool _UserMetadataSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .EntityId property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string EntityId {
            get {
                return this._EntityId;
            }
            // Any assignment marks the field as supplied, even an empty string, so Validate judges
            // it instead of it being skipped.
            set {
                this._EntityId = value;
                this._EntityIdSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .ErrorId property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public long ErrorId {
            get {
                return this._ErrorId;
            }
            set {
                this._ErrorId = value;
                this._ErrorIdSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .SystemMetadata property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverSystemMetadata SystemMetadata {
            get {
                return this._SystemMetadata;
            }
            set {
                this._SystemMetadata = value;
                this._SystemMetadataSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .UserMetadata property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverUserMetadata UserMetadata {
            get {
                return this._UserMetadata;
            }
            set {
                this._UserMetadata = value;
                this._UserMetadataSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Builds one model per pipeline record, copies only the bound parameters, validates it,
        /// and either emits it or ends with a terminating error.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverMetadata");

            ErrorResolverMetadata data = new ErrorResolverMetadata();

            // The order of these copies does not matter, because each guarded copy touches a
            // different property.
            if (this._UserMetadataSpecified) {
                data.UserMetadata = this.UserMetadata;
            }
            if (this._SystemMetadataSpecified) {
                data.SystemMetadata = this.SystemMetadata;
            }
            if (this._EntityIdSpecified) {
                data.EntityId = this.EntityId;
            }
            // ErrorId is a long, so values outside the long range are rejected by PowerShell
            // during binding, before this copy runs.
            if (this._ErrorIdSpecified) {
                data.ErrorId = this.ErrorId;
            }

            var validationResult = data.Validate();
            // A null or empty validation result means the object is valid.
            if (validationResult != null && validationResult.Any()) {
                // Every violation becomes its own non-terminating error record, carrying the
                // validation result as its target object.
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // The exception carries no message; the details are in the error records written
                // just before it.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
