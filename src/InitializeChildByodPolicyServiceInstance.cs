/*
 * Creates a ChildByodPolicyServiceInstance model object from the parameters given to the cmdlet
 * and writes it to the pipeline. Every parameter setter keeps the value and notes that it was
 * provided. ProcessRecord builds a new model, transfers just the provided values, then runs the
 * model's Validate. Failures are surfaced as one error record per problem plus a terminating
 * ArgumentException. Success ends with the object being output. ByodPolicyServiceInstance must be
 * supplied; the rest are optional.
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
    /// Service Instances for the BYOD Service Policy Deployment Map
    /// </summary>
    /// <seealso cref="EvteTo.Bindings.Nsx.Policy.Model.ByodPolicyServiceInstance" />
    [Cmdlet("Initialize", "ChildByodPolicyServiceInstance", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildByodPolicyServiceInstance))]
    public class InitializeChildByodPolicyServiceInstance : PSCmdlet
    {

        #region Private Properties

                /// <summary>
                /// A value/flag pair per parameter lets ProcessRecord skip what the caller never
                /// passed, instead of writing null, false or 0 onto the model.
                /// </summary>
                private string _Description;
        private bool _DescriptionSpecified;

                /// <summary>
                /// Without its flag, false here would be ambiguous: the caller may have passed
                /// -MarkForOverride $false or not mentioned the parameter.
                /// </summary>
                private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

                private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

                /// <summary>
                /// The mandatory parameter; PowerShell binds it before ProcessRecord, so its flag
                /// is already true there.
                /// </summary>
                private EvteTo.Bindings.Nsx.Policy.Model.ByodPolicyServiceInstance _ByodPolicyServiceInstance;
        private bool _ByodPolicyServiceInstanceSpecified;

                private string _ResourceType;
        private bool _ResourceTypeSpecified;

                private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

                /// <summary>
                /// An explicit Revision of 0 and a missing Revision both leave 0 in this field; the
                /// flag decides which one gets copied.
                /// </summary>
                private int _Revision;
        private bool _RevisionSpecified;

                private string _DisplayName;
        private bool _DisplayNameSpecified;

                private string _Id;
        private bool _IdSpecified;

                /// <summary>
                /// Even an empty list counts as supplied once bound, and is then assigned to the
                /// model.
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
                // Because the setter always raises the flag, a caller can pass $null or an empty
                // string deliberately and have it copied to the model.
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
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ByodPolicyServiceInstance ByodPolicyServiceInstance {
            get
            {
                return this._ByodPolicyServiceInstance;
            }
            set 
            {
                this._ByodPolicyServiceInstance = value;
                // The flag set here is what the guarded copy in ProcessRecord checks for the
                // mandatory value, like every other parameter.
                this._ByodPolicyServiceInstanceSpecified = true;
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
            // Written to the debug stream, visible only when debug output is turned on.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildByodPolicyServiceInstance");

            // Create Return Object
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildByodPolicyServiceInstance();
            // Values are transferred one guard at a time; a call that passes only
            // ByodPolicyServiceInstance and DisplayName copies exactly those two.
            if (this._DescriptionSpecified) {
                returnObject.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                returnObject.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                returnObject.RequestParameter = this.RequestParameter;
            }
            // The mandatory value takes the same guarded path as the optional ones, so one rule
            // covers all copies.
            if (this._ByodPolicyServiceInstanceSpecified) {
                returnObject.ByodPolicyServiceInstance = this.ByodPolicyServiceInstance;
            }
            if (this._ResourceTypeSpecified) {
                returnObject.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                returnObject.Self = this.Self;
            }
            if (this._RevisionSpecified) {
                // Copied only if passed; an omitted Revision leaves the model's own value in
                // place.
                returnObject.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                returnObject.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                returnObject.Id = this.Id;
            }
            if (this._TagsSpecified) {
                // When the flag is set the bound list is assigned, whether or not it has entries.
                returnObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                returnObject.MarkedForDelete = this.MarkedForDelete;
            }

            // Validate Return Object
            var validationResult = returnObject.Validate();
            // A null or empty result means no problems were found.
            if (validationResult != null && validationResult.Any()) {
                // Every problem is reported before failing, so one run shows them all; each
                // becomes an InvalidArgument error whose target object is the validation item.
                foreach (var item in validationResult) {
                    // Write to PowerShell console
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                // Ends the call with a terminating error after the individual errors are written,
                // so no object is emitted for invalid input; the exception is created without a
                // message of its own.
                throw new ArgumentException();
            }

            // Runs only when validation found no problems; without pipeline input ProcessRecord
            // executes once, giving one output object.
            this.WriteObject(returnObject);
        }

        #endregion
    }
}
