namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the ErrorResolverMetadataList
    /// class.</para>
    /// <para type="description">Use the Initialize-ErrorResolverMetadataList cmdlet to create a
    /// new instance of the ErrorResolverMetadataList class for use with data resource operation
    /// cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$errorList = Initialize-ErrorResolverMetadataList `</para>
    ///     <para>    -Errors $resolver</para>
    ///     <para>initializes a ErrorResolverMetadataList model</para>
    /// </example>
    [Cmdlet("Initialize", "ErrorResolverMetadataList",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ErrorResolverMetadataList))]
    public partial class InitializeErrorResolverMetadataList : PSCmdlet {

        #region Properties
        /// <summary>
        /// A Specified flag tracks binding, since an empty list and an unbound parameter would
        /// otherwise be hard to tell apart.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverMetadata> _Errors;
        private bool _ErrorsSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .Errors property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverMetadata> Errors {
            get {
                return this._Errors;
            }
            set {
                this._Errors = value;
                this._ErrorsSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Builds the list model for each pipeline record. The caller's list reference is passed
        /// through as it is, not copied.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ErrorResolverMetadataList");

            ErrorResolverMetadataList data = new ErrorResolverMetadataList();

            // The copy happens only when Errors was bound. Since Errors is mandatory, that is the
            // normal path.
            if (this._ErrorsSpecified) {
                data.Errors = this.Errors;
            }

            var validationResult = data.Validate();
            // Validation of the list model runs after the copy, so the list contents are part of
            // what gets checked.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // Errors are written first and then the throw stops output, so an invalid list is
                // never emitted.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
