/*
 * Assembles a ChildBridgeConnection model object from the parameters a caller passes and writes it
 * to the pipeline. Parameter setters record both the value and a flag saying it was given.
 * ProcessRecord creates an empty model, copies across only the flagged values, and asks the model
 * to validate itself. Validation problems are written as errors and then end the call with an
 * exception. A clean object is output. BridgeConnection is mandatory; every other parameter is
 * optional and untouched on the model when omitted.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// A Child Bridge Connection is a reference from a Parent Bridge Endpoint to a Child Bridge
    /// </summary>
    /// <seealso cref="EvteTo.Bindings.Nsx.Policy.Model.BridgeConnection" />
    [Cmdlet("Initialize", "ChildBridgeConnection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildBridgeConnection))]
    public class InitializeChildBridgeConnection : PSCmdlet
    {

        #region Private Properties

                /// <summary>
                /// Each value sits next to a bool flag because defaults such as null, false and 0
                /// are also legal inputs, and only the flag tells ProcessRecord whether to copy
                /// them.
                /// </summary>
                private string _Description;
        private bool _DescriptionSpecified;

                private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

                private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

                /// <summary>
                /// Holds the mandatory parameter; PowerShell will not start processing until it is
                /// bound, so its flag is set by the time ProcessRecord reads it.
                /// </summary>
                private EvteTo.Bindings.Nsx.Policy.Model.BridgeConnection _BridgeConnection;
        private bool _BridgeConnectionSpecified;

                private string _ResourceType;
        private bool _ResourceTypeSpecified;

                private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

                /// <summary>
                /// An int cannot be null, so without the flag a Revision of 0 passed on purpose
                /// would be indistinguishable from no Revision at all.
                /// </summary>
                private int _Revision;
        private bool _RevisionSpecified;

                private string _DisplayName;
        private bool _DisplayNameSpecified;

                private string _Id;
        private bool _IdSpecified;

                /// <summary>
                /// A list passed here, even an empty one, raises the flag and is handed to the
                /// model in ProcessRecord.
                /// </summary>
                private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

                private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        #endregion


        #region Cmdlet Parameters

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public string Description {
            get
            {
                return this._Description;
            }
            set 
            {
                this._Description = value;
                // Any assignment, including $null, raises the flag; that is what lets a caller
                // deliberately send a null value to the model.
                this._DescriptionSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get
            {
                return this._MarkForOverride;
            }
            set 
            {
                this._MarkForOverride = value;
                // -MarkForOverride $false still raises the flag, so false is written to the model
                // rather than left at its default.
                this._MarkForOverrideSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get
            {
                return this._RequestParameter;
            }
            set 
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.BridgeConnection BridgeConnection {
            get
            {
                return this._BridgeConnection;
            }
            set 
            {
                this._BridgeConnection = value;
                // Raised whenever binding assigns the mandatory value, which is what lets the
                // guard in ProcessRecord copy it like the others.
                this._BridgeConnectionSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public string ResourceType {
            get
            {
                return this._ResourceType;
            }
            set 
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get
            {
                return this._Self;
            }
            set 
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public int Revision {
            get
            {
                return this._Revision;
            }
            set 
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public string DisplayName {
            get
            {
                return this._DisplayName;
            }
            set 
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public string Id {
            get
            {
                return this._Id;
            }
            set 
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get
            {
                return this._Tags;
            }
            set 
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        ///<inheritDoc/>
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get
            {
                return this._MarkedForDelete;
            }
            set 
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }


        #endregion

        #region Constructors

        #endregion

        #region Cmdlet Processing Methods

        ///<summary>
        ///  <para tone="warning">WARNING: Making updates to the ProcessRecord method below is dangerous, as the class is auto-generated.</para>
        ///</summary>
        protected override void ProcessRecord()
        {
            // Debug-stream message only, visible with -Debug or a matching $DebugPreference.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildBridgeConnection");

            // Create Return Object
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildBridgeConnection();
            // Copies are guarded one by one; for example passing only BridgeConnection and Id
            // leaves Description, Tags and the rest exactly as the new model was constructed.
            if (this._DescriptionSpecified) {
                returnObject.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                returnObject.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                returnObject.RequestParameter = this.RequestParameter;
            }
            // The mandatory value goes through the same guard as the optional ones, so all
            // parameters follow one rule.
            if (this._BridgeConnectionSpecified) {
                returnObject.BridgeConnection = this.BridgeConnection;
            }
            if (this._ResourceTypeSpecified) {
                returnObject.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                returnObject.Self = this.Self;
            }
            if (this._RevisionSpecified) {
                returnObject.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                returnObject.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                returnObject.Id = this.Id;
            }
            if (this._TagsSpecified) {
                returnObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                returnObject.MarkedForDelete = this.MarkedForDelete;
            }

            // Validate Return Object
            var validationResult = returnObject.Validate();
            // Copying has to finish before this check, since Validate inspects the filled-in
            // object; a null or empty result is treated as success.
            if (validationResult != null && validationResult.Any()) {
                // Writing every item before throwing means all problems are reported in one run,
                // each as an InvalidArgument error whose target object is the validation item.
                foreach (var item in validationResult) {
                    // Write to PowerShell console
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                // The exception makes the failure terminating, so the invocation stops and
                // WriteObject below is skipped; the readable reasons are in the error records, not
                // in this exception.
                throw new ArgumentException();
            }

            // Only a model that passed validation gets here; one object is written for each
            // ProcessRecord call.
            this.WriteObject(returnObject);
        }

        #endregion
    }
}
