/*
 * Produces a child host transport node profile object for the pipeline, filled from the parameters
 * given to this cmdlet. Each parameter setter saves the value and sets a private Specified flag.
 * ProcessRecord consults these flags so that only parameters the caller actually named are
 * assigned to a newly created model. After copying, the model checks itself: reported problems
 * become error records and an exception, and otherwise the model is written as output. The flags
 * depend on PowerShell binding parameters before it invokes ProcessRecord.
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
    /// Nothing here calls ShouldProcess, so ConfirmImpact.None means no confirmation prompt;
    /// OutputType names ChildPolicyHostTransportNodeProfile as the emitted type for tooling.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyHostTransportNodeProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyHostTransportNodeProfile))]
    public class InitializeChildPolicyHostTransportNodeProfile : PSCmdlet {

        #region Properties

        private string _Description;
        /// <summary>
        /// The flag records that Description was bound, so an explicit empty string is assigned
        /// while an unbound parameter leaves the model unchanged.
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
        /// False is both the default and a legal value; the flag alone shows that -MarkForOverride
        /// $false was given and must be copied.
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
        /// RequestParameter is assigned only when bound, so an unbound parameter never overwrites
        /// what the new model already holds.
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
        /// <summary>
        /// Self is copied only when bound; an unbound Self leaves the model's link as constructed.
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
        /// Example: -Revision 3 sets _Revision to 3 and the flag to true, so 3 is copied. Without
        /// the parameter, the flag stays false and the model's Revision is not touched.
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

        private PolicyHostTransportNodeProfile _PolicyHostTransportNodeProfile;
        /// <summary>
        /// Because this is mandatory, PowerShell demands or prompts for it during binding, and
        /// ProcessRecord never starts without it bound.
        /// </summary>
        private bool _PolicyHostTransportNodeProfileSpecified;
        [Parameter(Mandatory = true)]
        public PolicyHostTransportNodeProfile PolicyHostTransportNodeProfile {
            get {
                return this._PolicyHostTransportNodeProfile;
            }
            set {
                this._PolicyHostTransportNodeProfile = value;
                this._PolicyHostTransportNodeProfileSpecified = true;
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
        /// Any bound list, including an empty one, counts as specified and is assigned to the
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
        /// Called for each input record, with a new child object built each time, so separate
        /// records never share an object.
        /// </summary>
        protected override void ProcessRecord() {

            // This appears only when the caller turns on debug output, such as with -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyHostTransportNodeProfile");
            var model = new ChildPolicyHostTransportNodeProfile();
            // Values are copied guard by guard. The flags stay true for the life of this cmdlet
            // instance, so every record it handles gets the same bound values.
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
            if (this._PolicyHostTransportNodeProfileSpecified) {
                model.PolicyHostTransportNodeProfile = this.PolicyHostTransportNodeProfile;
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
            // A null or empty collection of results lets the object through.
            var validationResults = model.Validate();
            if (validationResults != null && validationResults.Any()) {
                // Each broken rule is reported separately as a non-terminating InvalidArgument
                // error whose target object is the result itself; the loop finishes before
                // anything is thrown.
                foreach (var error in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The exception stops the command after reporting, so the model that failed
                // validation never reaches WriteObject.
                throw new ArgumentException();
            }
            // The model is written only when validation reported nothing, as one object per
            // record.
            this.WriteObject(model);
        }

    }
}
