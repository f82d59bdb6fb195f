namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the Event class.</para>
    /// <para type="description">Use the Initialize-Event cmdlet to create a new instance of the
    /// Event class for use with data resource operation cmdlets.</para>
    /// </summary>
    /// <remarks>
    /// <para>This cmdlet automatically validates the resulting structure against the API, ensuring that the resulting object is in a valid state.</para>
    /// </remarks>
    /// <example>
    ///     <para>C:\PS></para>
    ///     <para>$model = Initialize-Event `</para>
    ///     <para>    -Criteria @(@{}, @{}) `</para>
    ///     <para>    -Source Inline</para>
    ///     <para>initializes a Event model</para>
    /// </example>
    [Cmdlet("Initialize", "Event",
            ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Event))]
    public partial class InitializeEvent : PSCmdlet {

        #region Properties
        /// <summary>
        /// The flags let an explicitly empty Criteria list be copied, while an omitted one leaves
        /// the model's default untouched.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Criterion> _Criteria;
        private bool _CriteriaSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Source _Source;
        private bool _SourceSpecified;


        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// <para type="description">Sets the .Criteria property.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Criterion> Criteria {
            get {
                return this._Criteria;
            }
            set {
                this._Criteria = value;
                this._CriteriaSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Sets the .Source property.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Source Source {
            get {
                return this._Source;
            }
            // Source is mandatory, so binding fails before ProcessRecord runs if it is not given.
            set {
                this._Source = value;
                this._SourceSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Builds one Event per pipeline record. The two copies are independent, so their order
        /// does not matter.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Event");

            Event data = new Event();

            if (this._SourceSpecified) {
                data.Source = this.Source;
            }
            if (this._CriteriaSpecified) {
                data.Criteria = this.Criteria;
            }

            var validationResult = data.Validate();
            // A null or empty result means validation passed.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument,r));
                }
                // Stops the record after every violation has been reported.
                throw new ArgumentException();
            }

            WriteObject(data);
        }

        #endregion
    }
}
