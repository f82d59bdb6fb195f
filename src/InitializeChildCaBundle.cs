/*
 * Turns cmdlet parameters into a ChildCaBundle model object and writes it out. Setters save each
 * value together with a flag marking it as passed. ProcessRecord instantiates the model, copies
 * over the flagged values only, and then relies on the model's Validate to accept or reject the
 * result. A rejected object produces an error record per problem and a terminating
 * ArgumentException. An accepted object is written to the pipeline. CaBundle is the required
 * parameter; all others are optional.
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
    /// A CaBundle is an entity that lets users manage a bundle of PEM-encoded CA certificates
    /// </summary>
    /// <seealso cref="EvteTo.Bindings.Nsx.Policy.Model.CaBundle" />
    [Cmdlet("Initialize", "ChildCaBundle", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildCaBundle))]
    public class InitializeChildCaBundle : PSCmdlet
    {

        #region Private Properties

                /// <summary>
                /// The flag next to each value separates "given" from "left out", so an omitted
                /// parameter never overwrites the model with null, false or 0.
                /// </summary>
                private string _Description;
        private bool _DescriptionSpecified;

                /// <summary>
                /// -MarkForOverride $false raises the flag and is copied; without the parameter the
                /// model keeps its own value.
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
                /// Backs the required parameter, which binding fills before ProcessRecord runs, so
                /// its flag is true there.
                /// </summary>
                private EvteTo.Bindings.Nsx.Policy.Model.CaBundle _CaBundle;
        private bool _CaBundleSpecified;

                /// <summary>
                /// For an int the flag is the only way to tell a deliberate 0 from no Revision at
                /// all.
                /// </summary>
                private int _Revision;
        private bool _RevisionSpecified;

                private string _DisplayName;
        private bool _DisplayNameSpecified;

                private string _Id;
        private bool _IdSpecified;

                /// <summary>
                /// Supplying an empty list still marks Tags as given, and that empty list is what
                /// the model receives.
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
                // The flag is raised on every assignment, so $null or an empty string passed on
                // purpose still reaches the model.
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
        public EvteTo.Bindings.Nsx.Policy.Model.CaBundle CaBundle {
            get
            {
                return this._CaBundle;
            }
            set 
            {
                this._CaBundle = value;
                // Raising the flag here lets the mandatory value go through the same guarded copy
                // as the optional ones.
                this._CaBundleSpecified = true;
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
            // Debug output only, seen with -Debug; it plays no part in building the object.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildCaBundle");

            // Create Return Object
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildCaBundle();
            // Each guard copies one value the caller supplied; everything else stays as the new
            // model was constructed, e.g. passing only CaBundle copies only CaBundle.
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
            // The required value is copied under the same kind of check as the others.
            if (this._CaBundleSpecified) {
                returnObject.CaBundle = this.CaBundle;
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
            // Validate sees the fully populated object because it runs after every copy; a null or
            // empty result counts as success.
            if (validationResult != null && validationResult.Any()) {
                // All validation items are written before stopping, each as an InvalidArgument
                // error carrying the item as target object, so the caller gets the complete list
                // in one run.
                foreach (var item in validationResult) {
                    // Write to PowerShell console
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                // The terminating exception stops the call so that no invalid object is output; it
                // carries no message argument, leaving the details to the error records.
                throw new ArgumentException();
            }

            // Only a validated object is written, one per ProcessRecord call.
            this.WriteObject(returnObject);
        }

        #endregion
    }
}
