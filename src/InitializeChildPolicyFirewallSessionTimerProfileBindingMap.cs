/*
 * Turns bound cmdlet parameters into one child binding map object for a firewall session timer
 * profile and emits it on the pipeline. Each property setter records its value and flips a private
 * Specified flag. ProcessRecord uses those flags to decide which values to copy onto a freshly
 * created model. The model's own Validate call then gates output: any reported problem is written
 * as an error and the command is stopped, otherwise the object is written. Binding must set the
 * flags before ProcessRecord runs, which is the order PowerShell follows.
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
    /// The cmdlet never calls ShouldProcess, so with ConfirmImpact.None it raises no confirmation
    /// prompt; OutputType declares ChildPolicyFirewallSessionTimerProfileBindingMap as what
    /// downstream commands receive.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyFirewallSessionTimerProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyFirewallSessionTimerProfileBindingMap))]
    public class InitializeChildPolicyFirewallSessionTimerProfileBindingMap : PSCmdlet {

        #region Properties

        private string _Description;
        /// <summary>
        /// Only the setter below raises this flag, and it marks that the caller supplied
        /// Description at all, so even an empty string is copied to the model.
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
        /// Because false is also the field's default, only this flag shows that the caller passed
        /// -MarkForOverride:$false and wants that false copied.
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
        /// <summary>
        /// RequestParameter reaches the model only when bound; without the flag the model keeps the
        /// value it was constructed with.
        /// </summary>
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

        private PolicyFirewallSessionTimerProfileBindingMap _PolicyFirewallSessionTimerProfileBindingMap;
        /// <summary>
        /// Mandatory binding makes PowerShell fill this parameter, prompting where it can, before
        /// ProcessRecord is called, so its flag is raised by the time the copy step runs.
        /// </summary>
        private bool _PolicyFirewallSessionTimerProfileBindingMapSpecified;
        [Parameter(Mandatory = true)]
        public PolicyFirewallSessionTimerProfileBindingMap PolicyFirewallSessionTimerProfileBindingMap {
            get {
                return this._PolicyFirewallSessionTimerProfileBindingMap;
            }
            set {
                this._PolicyFirewallSessionTimerProfileBindingMap = value;
                this._PolicyFirewallSessionTimerProfileBindingMapSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// Worked case: -Revision 5 stores 5 and raises the flag, so 5 is copied. With no Revision,
        /// the guard skips the assignment and the 0 in _Revision is never used.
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
        /// <summary>
        /// MarkedForDelete follows the same rule as MarkForOverride: an explicit false is copied,
        /// an absent parameter is not.
        /// </summary>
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
        /// This is called once for each pipeline record. It creates a new binding map object every
        /// time and copies the supplied parameters onto it.
        /// </summary>
        protected override void ProcessRecord() {

            // This goes to the debug stream, so it appears only when debug output is requested.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFirewallSessionTimerProfileBindingMap");
            var model = new ChildPolicyFirewallSessionTimerProfileBindingMap();
            // The flags are never reset here, so on a later record the same instance copies the
            // same bound values again into another new model.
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
            if (this._PolicyFirewallSessionTimerProfileBindingMapSpecified) {
                model.PolicyFirewallSessionTimerProfileBindingMap = this.PolicyFirewallSessionTimerProfileBindingMap;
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
            // A null result or a result with no entries means the object is valid.
            var validationResults = model.Validate();
            if (validationResults != null && validationResults.Any()) {
                // This writes one error record per failed rule, each carrying the rule's message,
                // an empty error id, category InvalidArgument and the rule result as target
                // object.
                foreach (var error in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Throwing after the loop turns the reported failures into a stop of the whole
                // command and keeps the model that failed validation off the pipeline.
                throw new ArgumentException();
            }
            // Only models with no validation results get here, and they are emitted one per
            // record.
            this.WriteObject(model);
        }

    }
}
