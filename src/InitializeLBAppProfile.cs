/*
 * Creates an LBAppProfile model from the optional parameters the caller passed, and writes it to
 * the pipeline. Setters record which parameters were bound, and ProcessRecord copies only those
 * onto a new model, leaving the rest at the model's initial values. The model is then run through
 * Validate. Each failure is written as an error before the cmdlet throws, and a model is emitted
 * only when nothing fails.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "LBAppProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBAppProfile))]
    public class InitializeLBAppProfile : PSCmdlet {
        /// <summary>
        /// Each backing field is paired with a flag that its setter raises, so an explicitly passed
        /// null or empty string still gets copied, while an omitted parameter does not.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description { get { return this._Description; } set { this._Description = value; this._DescriptionSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return this._Self; } set { this._Self = value; this._SelfSpecified = true; } }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName { get { return this._DisplayName; } set { this._DisplayName = value; this._DisplayNameSpecified = true; } }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return this._Children; } set { this._Children = value; this._ChildrenSpecified = true; } }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return this._Tags; } set { this._Tags = value; this._TagsSpecified = true; } }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType { get { return this._ResourceType; } set { this._ResourceType = value; this._ResourceTypeSpecified = true; } }
        /// <summary>
        /// Revision is an int, so passing -Revision 0 is copied as 0 because of the flag, not
        /// skipped as a default.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision { get { return this._Revision; } set { this._Revision = value; this._RevisionSpecified = true; } }
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id { get { return this._Id; } set { this._Id = value; this._IdSpecified = true; } }
        /// <summary>
        /// The model starts from its constructor's values, and only flagged properties overwrite
        /// them; with no parameters at all, nothing is copied before validation.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBAppProfile");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LBAppProfile();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                output.Children = Children;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            // Validate is always called, even when no parameters were set, so the model's own
            // rules decide whether an empty profile is allowed.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each failure is written separately with the InvalidArgument category and an
                    // empty error id.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Throwing here stops the cmdlet, so the object is never written.
                throw new ArgumentException();
            }

            WriteObject(output);
        }
    }
}
