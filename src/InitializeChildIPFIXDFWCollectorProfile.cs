/*
 * Assembles a ChildIPFIXDFWCollectorProfile model from whichever parameters the caller bound,
 * validates it, and writes it out. Every property setter records both the value and a Specified
 * flag. ProcessRecord copies a value onto the model only when its flag is set, so unbound
 * parameters never overwrite the model's defaults. Validation failures are reported one by one as
 * non-terminating errors, and then an ArgumentException ends the command without output. Because
 * no parameter binds from the pipeline, each record produces a new model carrying identical
 * values.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Cmdlet that writes a ChildIPFIXDFWCollectorProfile built from the bound parameters to the
    /// pipeline for each record. ConfirmImpact.None means it never prompts.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildIPFIXDFWCollectorProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXDFWCollectorProfile)})]
    public class InitializeChildIPFIXDFWCollectorProfile : PSCmdlet {

        // The Specified companion records whether the parameter was bound at all. This lets an
        // explicit null or empty Description reach the model, while an absent one does not.
        private string _Description;
        private bool _DescriptionSpecified;

        // A plain bool cannot show whether false was chosen or left by default. The flag settles
        // that: -MarkForOverride:$false is copied, an omitted switch is not.
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        // Holds the mandatory parameter, so its flag is set by the time ProcessRecord runs.
        private EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWCollectorProfile _IPFIXDFWCollectorProfile;
        private bool _IPFIXDFWCollectorProfileSpecified;

        // Zero is a real value once bound. For example, -Revision 0 sets the flag and copies 0,
        // while leaving Revision out copies nothing.
        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        // Binding -Tags $null raises the flag, so null is passed to the model.
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            // Value and flag are set together and the flag is never reset, so a bound parameter
            // applies to every model this instance emits.
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return _MarkForOverride;
            }
            set {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return _RequestParameter;
            }
            set {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        // PowerShell prompts for or rejects a missing IPFIXDFWCollectorProfile before
        // ProcessRecord, because the parameter is mandatory.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWCollectorProfile IPFIXDFWCollectorProfile {
            get {
                return _IPFIXDFWCollectorProfile;
            }
            set {
                _IPFIXDFWCollectorProfile = value;
                _IPFIXDFWCollectorProfileSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return _MarkedForDelete;
            }
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        // Runs once per input record and builds everything from the stored parameter state.
        // Nothing from earlier calls carries over except the bound parameters themselves.
        protected override void ProcessRecord() {
            // Written only when debug output is enabled, for instance with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXDFWCollectorProfile");
            // A fresh model per call, so every written object is a distinct instance.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXDFWCollectorProfile();
            // Each block copies a value only if its flag is set. An unbound Description leaves the
            // model's own default in place rather than null.
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                model.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                model.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                model.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                model.Self = Self;
            }
            // The mandatory parameter means this test always passes here.
            if (_IPFIXDFWCollectorProfileSpecified) {
                model.IPFIXDFWCollectorProfile = IPFIXDFWCollectorProfile;
            }
            if (_RevisionSpecified) {
                model.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                model.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                model.Id = Id;
            }
            if (_TagsSpecified) {
                model.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                model.MarkedForDelete = MarkedForDelete;
            }
            // If Validate returns null, that counts as no problems.
            var validationResults = model.Validate();
            // Any() must find at least one result to block output. With three results, three error
            // records are written and then the command ends.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each record wraps the result's ErrorMessage in an ArgumentException under
                    // InvalidArgument, with an empty error id and the result as target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The message-less exception turns into a terminating error, stopping the command
                // before WriteObject, so an invalid model is never emitted.
                throw new ArgumentException();
            }
            // Only a model with no validation results reaches the pipeline.
            WriteObject(model);
        }
    }
}
