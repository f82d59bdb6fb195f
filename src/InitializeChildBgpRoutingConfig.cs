/*
 * Builds a ChildBgpRoutingConfig model object from PowerShell parameters and writes it to the
 * pipeline, without contacting any server. Each parameter setter stores its value and raises a
 * paired flag. ProcessRecord then copies only the flagged values onto a new model object, so
 * parameters the caller omitted leave the model's own defaults untouched. The populated object is
 * checked with its Validate method: reported problems become error records followed by a
 * terminating ArgumentException, and otherwise the object is emitted. BgpRoutingConfig is the one
 * parameter PowerShell forces the caller to supply.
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
    /// Configure Parent BGP </summary>
    /// <seealso cref="EvteTo.Bindings.Nsx.Policy.Model.BgpRoutingConfig" />
    [Cmdlet("Initialize", "ChildBgpRoutingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildBgpRoutingConfig))]
    public class InitializeChildBgpRoutingConfig : PSCmdlet
    {

        #region Private Properties

                /// <summary>
                /// Every backing field has a companion Specified flag because a plain value cannot
                /// tell "not passed" from "passed as the default"; without the flag an omitted
                /// Description and an explicit $null would look the same.
                /// </summary>
                private string _Description;
        private bool _DescriptionSpecified;

                /// <summary>
                /// For a bool the flag matters most: -MarkForOverride $false raises the flag, so
                /// false is copied onto the model, while leaving the parameter out copies nothing.
                /// </summary>
                private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

                private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

                private string _ResourceType;
        private bool _ResourceTypeSpecified;

                private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

                /// <summary>
                /// Backs the only mandatory parameter, so under normal binding its flag is already
                /// set when ProcessRecord runs.
                /// </summary>
                private EvteTo.Bindings.Nsx.Policy.Model.BgpRoutingConfig _BgpRoutingConfig;
        private bool _BgpRoutingConfigSpecified;

                /// <summary>
                /// Revision starts at 0 either way; only the flag shows whether the caller actually
                /// passed a value, even 0, that should be copied.
                /// </summary>
                private int _Revision;
        private bool _RevisionSpecified;

                private string _DisplayName;
        private bool _DisplayNameSpecified;

                private string _Id;
        private bool _IdSpecified;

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
                // The flag is raised in the setter rather than by comparing against a default, so
                // an explicit $null or empty string still counts as supplied and is copied.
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
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.BgpRoutingConfig BgpRoutingConfig {
            get
            {
                return this._BgpRoutingConfig;
            }
            set 
            {
                this._BgpRoutingConfig = value;
                this._BgpRoutingConfigSpecified = true;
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
            // Shows only when debug output is enabled, for example with -Debug, and has no effect
            // on the result.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildBgpRoutingConfig");

            // Create Return Object
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildBgpRoutingConfig();
            // Each guarded copy moves one caller-supplied value; unflagged properties keep
            // whatever the newly constructed model holds.
            if (this._DescriptionSpecified) {
                returnObject.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                returnObject.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                returnObject.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified) {
                returnObject.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                returnObject.Self = this.Self;
            }
            if (this._BgpRoutingConfigSpecified) {
                returnObject.BgpRoutingConfig = this.BgpRoutingConfig;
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
            // An explicitly passed empty list still raises the flag, so an empty list is assigned
            // instead of nothing.
            if (this._TagsSpecified) {
                returnObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                returnObject.MarkedForDelete = this.MarkedForDelete;
            }

            // Validate Return Object
            var validationResult = returnObject.Validate();
            // Validation runs after all copies so it sees the final set of values; a null result
            // and an empty sequence both fall through to WriteObject.
            if (validationResult != null && validationResult.Any()) {
                // Each problem becomes its own non-terminating error, with category
                // InvalidArgument and the validation item as target object, so the caller sees
                // every failure at once; two problems give two error records before the exception.
                foreach (var item in validationResult) {
                    // Write to PowerShell console
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                // This terminates the cmdlet after the errors have been written, so invalid input
                // never yields an object; it is created without a message argument, so the details
                // are only in the records above.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing; without pipeline input ProcessRecord
            // runs once, so one object is emitted per call.
            this.WriteObject(returnObject);
        }

        #endregion
    }
}
