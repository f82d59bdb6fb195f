/*
 * Fills a new child IGMP profile object from the parameters bound to this cmdlet and passes it
 * down the PowerShell pipeline. Parameter setters store each value and raise a per-parameter
 * Specified flag. ProcessRecord assigns to the model only those values whose flag is set, then
 * calls the model's Validate. Any validation result is reported as an error and the command is
 * ended with an exception, while an empty or null result lets the model be written out. Binding
 * sets the flags before PowerShell calls ProcessRecord.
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
    /// No ShouldProcess call exists here, so ConfirmImpact.None yields no confirmation prompt;
    /// OutputType lists ChildPolicyIgmpProfile as the output type for tooling.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyIgmpProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyIgmpProfile))]
    public class InitializeChildPolicyIgmpProfile : PSCmdlet {

        #region Properties

        private string _Description;
        /// <summary>
        /// An explicitly bound empty Description still raises this flag and is copied; only an
        /// unbound Description is skipped.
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
        /// The flag lets -MarkForOverride $false be copied as false, while an omitted parameter
        /// leaves the model's value in place.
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

        private PolicyIgmpProfile _PolicyIgmpProfile;
        /// <summary>
        /// This is the one mandatory parameter, so PowerShell binds or prompts for it before
        /// ProcessRecord runs.
        /// </summary>
        private bool _PolicyIgmpProfileSpecified;
        [Parameter(Mandatory = true)]
        public PolicyIgmpProfile PolicyIgmpProfile {
            get {
                return this._PolicyIgmpProfile;
            }
            set {
                this._PolicyIgmpProfile = value;
                this._PolicyIgmpProfileSpecified = true;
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
        /// <summary>
        /// Self is assigned to the model only when bound.
        /// </summary>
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

        private int _Revision;
        /// <summary>
        /// Example: -Revision 7 sets the flag and copies 7, while no Revision keeps the flag false,
        /// so the default 0 in _Revision is never copied.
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
        /// Binding any list, even an empty one, raises the flag, so the list is assigned to the
        /// model's Tags.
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
        /// Runs once per pipeline record and builds a fresh IGMP profile child from the bound parameters each time.
        /// </summary>
        protected override void ProcessRecord() {

            // This is shown only when debug output is requested, for example with -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyIgmpProfile");
            var model = new ChildPolicyIgmpProfile();
            // Each guard copies a value only if the caller bound it. Flags are never cleared in
            // this class, so every record this instance handles gets the same values.
            if (this._DescriptionSpecified) {
                model.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                model.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                model.RequestParameter = this.RequestParameter;
            }
            if (this._PolicyIgmpProfileSpecified) {
                model.PolicyIgmpProfile = this.PolicyIgmpProfile;
            }
            if (this._ResourceTypeSpecified) {
                model.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                model.Self = this.Self;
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
            // Validation passes on a null result as well as on an empty one; only a result with at
            // least one entry blocks output.
            var validationResults = model.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var error in validationResults) {
                    // Every failed rule is written as its own non-terminating InvalidArgument
                    // error, with the rule result as target, before the exception below.
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The throw ends the command after all errors are reported, keeping the model that
                // failed validation out of the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing; the model is emitted as one pipeline
            // object.
            this.WriteObject(model);
        }

    }
}
