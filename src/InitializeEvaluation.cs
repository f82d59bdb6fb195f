namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the Evaluation class.</para>
    /// <para type="description">Use the Initialize-Evaluation cmdlet to create a new instance of
    /// the Evaluation class for use with data resource operation cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$model = Initialize-Evaluation `</para>
    ///     <para>    -ResourceType L4PortSet</para>
    ///     <para>initializes a Evaluation model</para>
    /// </example>
    [Cmdlet("Initialize", "Evaluation",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Evaluation))]
    public partial class InitializeEvaluation : PSCmdlet {

        #region Properties
        /// <summary>
        /// The enum field starts at its default member, so the flag is what shows whether
        /// ResourceType was bound.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Evaluation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .ResourceType property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Evaluation.ResourceTypeEnum ResourceType {
            get {
                return this._ResourceType;
            }
            // PowerShell accepts an enum member name such as L4PortSet here and rejects unknown
            // names during binding.
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Builds one Evaluation per pipeline record, copies the bound ResourceType, then validates
        /// it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Evaluation");

            Evaluation data = new Evaluation();

            if (this._ResourceTypeSpecified) {
                data.ResourceType = this.ResourceType;
            }

            var validationResult = data.Validate();
            // A null or empty result means the object is valid.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // The throw follows the written error records and keeps an invalid object out of
                // the pipeline.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
