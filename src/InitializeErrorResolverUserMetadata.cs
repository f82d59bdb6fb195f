namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the ErrorResolverUserMetadata
    /// class.</para>
    /// <para type="description">Use the Initialize-ErrorResolverUserMetadata cmdlet to create a
    /// new instance of the ErrorResolverUserMetadata class for use with data resource operation
    /// cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$userMetadata = Initialize-ErrorResolverUserMetadata `</para>
    ///     <para>    -UserInputList @($userData1, $userData2)</para>
    ///     <para>initializes a ErrorResolverUserMetadata model</para>
    /// </example>
    [Cmdlet("Initialize", "ErrorResolverUserMetadata",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ErrorResolverUserMetadata))]
    public partial class InitializeErrorResolverUserMetadata : PSCmdlet {

        #region Properties
        /// <summary>
        /// The list is stored by reference, and the flag records that it was bound, even when it is
        /// bound to an empty list.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverUserInputData> _UserInputList;
        private bool _UserInputListSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .UserInputList property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverUserInputData> UserInputList {
            get {
                return this._UserInputList;
            }
            set {
                this._UserInputList = value;
                this._UserInputListSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Builds the user metadata model. Because UserInputList is optional, an object without it
        /// is still validated and may be emitted.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverUserMetadata");

            ErrorResolverUserMetadata data = new ErrorResolverUserMetadata();

            // The guard keeps the model's default list when no parameter was bound.
            if (this._UserInputListSpecified) {
                data.UserInputList = this.UserInputList;
            }

            var validationResult = data.Validate();
            // A null or empty result means the object passed validation.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // Stops the record after reporting, so invalid metadata is never output.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
