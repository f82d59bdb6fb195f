/*
 * Creates one child host switch profile object from the parameters bound to this cmdlet and hands
 * it to the PowerShell pipeline. Parameter setters keep each value together with a Specified flag.
 * ProcessRecord copies a value onto a new model only where that flag is raised, so parameters the
 * caller never named leave the model's own values in place. The filled model validates itself:
 * failures are written as error records followed by an exception, while a result with no failures
 * is written as output. PowerShell binds parameters before it calls ProcessRecord, which is the
 * order these flags rely on.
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
    /// ConfirmImpact.None with no ShouldProcess call means there is no confirmation step;
    /// OutputType advertises ChildPolicyHighPerformanceHostSwitchProfile to tooling such as tab
    /// completion.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyHighPerformanceHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyHighPerformanceHostSwitchProfile))]
    public class InitializeChildPolicyHighPerformanceHostSwitchProfile : PSCmdlet {

        #region Properties

        private string _Description;
        /// <summary>
        /// The setter raises this flag on any assignment, including an empty string, which is how a
        /// deliberate empty Description differs from none at all.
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
        /// With a plain bool parameter the caller must give a value, as in -MarkForOverride $false;
        /// the flag then ensures that false is copied instead of skipped.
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
        /// <summary>
        /// ResourceType is copied only when given; otherwise whatever the new model holds for it
        /// stays.
        /// </summary>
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

        private int _Revision;
        /// <summary>
        /// Example: omitting Revision leaves _Revision at 0 with the flag false, so nothing is
        /// copied. Passing -Revision 0 gives the same field value but a true flag, so 0 is copied.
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

        private PolicyHighPerformanceHostSwitchProfile _PolicyHighPerformanceHostSwitchProfile;
        /// <summary>
        /// This parameter is mandatory, so PowerShell binds this profile or prompts for it before
        /// ProcessRecord; ProcessRecord is not reached without it.
        /// </summary>
        private bool _PolicyHighPerformanceHostSwitchProfileSpecified;
        [Parameter(Mandatory = true)]
        public PolicyHighPerformanceHostSwitchProfile PolicyHighPerformanceHostSwitchProfile {
            get {
                return this._PolicyHighPerformanceHostSwitchProfile;
            }
            set {
                this._PolicyHighPerformanceHostSwitchProfile = value;
                this._PolicyHighPerformanceHostSwitchProfileSpecified = true;
            }
        }

        private List<Tag> _Tags;
        /// <summary>
        /// A bound Tags list, even an empty one, replaces the model's Tags because the setter
        /// raises the flag regardless of content.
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
        /// Runs per pipeline record and builds a new host switch profile child from the bound values on every run.
        /// </summary>
        protected override void ProcessRecord() {

            // This goes to the debug stream only; callers see it with -Debug or a matching
            // $DebugPreference.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyHighPerformanceHostSwitchProfile");
            var model = new ChildPolicyHighPerformanceHostSwitchProfile();
            // There is one guard per parameter. Since the flags are only ever set to true, later
            // records handled by the same cmdlet instance receive the same values.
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
            if (this._RevisionSpecified) {
                model.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                model.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                model.Id = this.Id;
            }
            if (this._PolicyHighPerformanceHostSwitchProfileSpecified) {
                model.PolicyHighPerformanceHostSwitchProfile = this.PolicyHighPerformanceHostSwitchProfile;
            }
            if (this._TagsSpecified) {
                model.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                model.MarkedForDelete = this.MarkedForDelete;
            }
            // The code treats null and empty alike as "no broken rules".
            var validationResults = model.Validate();
            if (validationResults != null && validationResults.Any()) {
                // Each validation result produces a non-terminating error with its message,
                // InvalidArgument category and the result as target; with three broken rules the
                // caller sees three errors.
                foreach (var error in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The throw after the loop ends the command, so the model that failed validation
                // is not written; removing it would let WriteObject emit that model.
                throw new ArgumentException();
            }
            // This emits the model as a single pipeline object once validation returned nothing.
            this.WriteObject(model);
        }

    }
}
