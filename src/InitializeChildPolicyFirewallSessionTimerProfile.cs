/*
 * Builds a single child firewall session timer profile object for the PowerShell pipeline from the
 * parameters the caller bound. Each parameter property has a setter that stores the value and
 * raises a matching Specified flag. ProcessRecord reads those flags and copies only the flagged
 * values onto a new model. It then asks the model to validate itself and either writes the model
 * out or reports each failure and stops. The flags are the only state passed from parameter
 * binding to ProcessRecord, so binding has to finish first, which PowerShell does before it calls
 * ProcessRecord.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// No code here calls ShouldProcess, so ConfirmImpact.None leaves the cmdlet without
    /// confirmation prompts; OutputType only tells tooling what type reaches the pipeline.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyFirewallSessionTimerProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyFirewallSessionTimerProfile))]
    public class InitializeChildPolicyFirewallSessionTimerProfile : PSCmdlet {

        #region Properties

        private string _Description;
        /// <summary>
        /// This flag, not the text, decides whether Description is copied. An explicitly bound
        /// empty string still lands on the model, while an omitted parameter leaves the new model's
        /// own value alone.
        /// </summary>
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private bool _MarkForOverride;
        /// <summary>
        /// For a bool, the flag is the only way to tell false from absent. -MarkForOverride:$false
        /// sets the flag and the model receives false, while leaving the parameter out skips the
        /// assignment.
        /// </summary>
        private bool _MarkForOverrideSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private PolicyFirewallSessionTimerProfile _PolicyFirewallSessionTimerProfile;
        /// <summary>
        /// This parameter is mandatory, so PowerShell binds it, prompting where it can, before
        /// ProcessRecord runs; its flag is therefore set by the time the copy step is reached.
        /// </summary>
        private bool _PolicyFirewallSessionTimerProfileSpecified;
        [Parameter(Mandatory = true)]
        public PolicyFirewallSessionTimerProfile PolicyFirewallSessionTimerProfile {
            get {
                return this._PolicyFirewallSessionTimerProfile;
            }
            set {
                this._PolicyFirewallSessionTimerProfile = value;
                this._PolicyFirewallSessionTimerProfileSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// Example: -Revision 0 raises the flag and copies 0. Omitting Revision leaves the model
        /// untouched, even though _Revision is 0 as well, so the value alone could not separate the
        /// two cases.
        /// </summary>
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        private List<Tag> _Tags;
        /// <summary>
        /// An empty Tags list still sets the flag and is assigned, replacing whatever Tags the new
        /// model started with.
        /// </summary>
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        #endregion

        /// <summary>
        /// Runs once per pipeline input record. Every run builds a fresh child object, so no
        /// state carries over between records.
        /// </summary>
        protected override void ProcessRecord() {

            // This is visible only when the caller asks for debug output, for example with -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallSessionTimerProfile");
            var model = new ChildPolicyFirewallSessionTimerProfile();
            // Each guard copies one property only if its setter ran. No line in this class clears
            // the flags, so a value bound once stays in effect for every record this instance
            // processes.
            if (this._DescriptionSpecified) {
                model.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                model.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                model.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified) {
                model.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                model.Self = this.Self;
            }
            if (this._PolicyFirewallSessionTimerProfileSpecified) {
                model.PolicyFirewallSessionTimerProfile = this.PolicyFirewallSessionTimerProfile;
            }
            if (this._RevisionSpecified) {
                model.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                model.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                model.Id = this.Id;
            }
            if (this._TagsSpecified) {
                model.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                model.MarkedForDelete = this.MarkedForDelete;
            }
            // Both a null result and an empty one count as a pass.
            var validationResults = model.Validate();
            if (validationResults != null && validationResults.Any()) {
                // Every broken rule becomes its own non-terminating error record with category
                // InvalidArgument and the result itself as target object, so two failed rules give
                // two records before the throw.
                foreach (var error in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The bare exception stops the command once all errors are written. Without it,
                // the loop would only report and WriteObject below would still emit the object
                // that failed validation.
                throw new ArgumentException();
            }
            // This is reached only after validation found nothing, so each record yields one
            // object that passed Validate.
            this.WriteObject(model);
        }

    }
}
