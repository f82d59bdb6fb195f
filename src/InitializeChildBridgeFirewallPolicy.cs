/*
 * Produces a ChildBridgeFirewallPolicy model object from cmdlet parameters and sends it down the
 * pipeline. Values reach the object in two steps: each setter stores the value and marks it as
 * specified, and ProcessRecord later copies the marked values onto a fresh model instance. The
 * model's own Validate method then decides the outcome: if it reports problems, they are written
 * as errors and an ArgumentException ends the call; if not, the object is written out. Only
 * BridgeFirewallPolicy is mandatory.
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
    /// <seealso cref="EvteTo.Bindings.Nsx.Policy.Model.BridgeFirewallPolicy" />
    [Cmdlet("Initialize", "ChildBridgeFirewallPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildBridgeFirewallPolicy))]
    public class InitializeChildBridgeFirewallPolicy : PSCmdlet
    {

        #region Private Properties

                /// <summary>
                /// The Specified flags record whether the caller passed a parameter at all, so
                /// omitted parameters leave the model untouched instead of overwriting it with
                /// null, false or 0.
                /// </summary>
                private string _Description;
        private bool _DescriptionSpecified;

                /// <summary>
                /// A bool defaults to false, so a caller's explicit -MarkForOverride $false is only
                /// distinguishable from omission through this flag.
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
                /// Revision 0 passed explicitly is copied because its flag is set; an omitted
                /// Revision is not copied even though the field also holds 0.
                /// </summary>
                private int _Revision;
        private bool _RevisionSpecified;

                private string _DisplayName;
        private bool _DisplayNameSpecified;

                private string _Id;
        private bool _IdSpecified;

                /// <summary>
                /// Backs the mandatory parameter; because binding requires it, its flag is true
                /// whenever ProcessRecord starts.
                /// </summary>
                private EvteTo.Bindings.Nsx.Policy.Model.BridgeFirewallPolicy _BridgeFirewallPolicy;
        private bool _BridgeFirewallPolicySpecified;

                /// <summary>
                /// Tags is copied only when the parameter was used, so an omitted Tags and an
                /// explicit empty list lead to different model states.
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
                // The flag is set unconditionally in the setter, so assigning $null or an empty
                // string is still treated as a value to copy.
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
                // Any bound value, true or false, marks the parameter as supplied.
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
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.BridgeFirewallPolicy BridgeFirewallPolicy {
            get
            {
                return this._BridgeFirewallPolicy;
            }
            set 
            {
                this._BridgeFirewallPolicy = value;
                // Set when binding assigns the mandatory value, so the guarded copy in
                // ProcessRecord always has something to do under normal binding.
                this._BridgeFirewallPolicySpecified = true;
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
            // Goes to the debug stream only, shown with -Debug; it does not change the output.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildBridgeFirewallPolicy");

            // Create Return Object
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.ChildBridgeFirewallPolicy();
            // The guards run before validation, so Validate sees exactly the caller's values plus
            // the model's defaults for everything else.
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
            if (this._RevisionSpecified) {
                returnObject.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                returnObject.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                returnObject.Id = this.Id;
            }
            // Handled by the same flag check as optional values, keeping every copy rule
            // identical.
            if (this._BridgeFirewallPolicySpecified) {
                returnObject.BridgeFirewallPolicy = this.BridgeFirewallPolicy;
            }
            // Assigns whatever list the caller bound, empty or not, whenever the flag is set.
            if (this._TagsSpecified) {
                returnObject.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                returnObject.MarkedForDelete = this.MarkedForDelete;
            }

            // Validate Return Object
            var validationResult = returnObject.Validate();
            // Both a null result and an empty sequence mean validation passed, and control goes
            // straight to WriteObject.
            if (validationResult != null && validationResult.Any()) {
                // All problems are reported before stopping; for three problems, three
                // InvalidArgument error records are written, each targeting its validation item.
                foreach (var item in validationResult) {
                    // Write to PowerShell console
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                // Turns the reported problems into a terminating failure so no partially valid
                // object reaches the pipeline; the exception is created without a message, so
                // callers should read the error records for details.
                throw new ArgumentException();
            }

            // Output happens only after validation succeeds, once per ProcessRecord call.
            this.WriteObject(returnObject);
        }

        #endregion
    }
}
