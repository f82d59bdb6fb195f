/*
 * Creates a ChildIPFIXL2CollectorProfile model from the bound cmdlet parameters, runs the model's
 * Validate, and writes the model when no problems come back. Each property setter stores the value
 * and raises a Specified flag. ProcessRecord copies values onto the model only where that flag is
 * set, leaving unbound properties at the model's defaults. Reported problems are written as
 * non-terminating errors, after which an ArgumentException ends the command and nothing is output.
 * Since no parameter accepts pipeline input, each processed record emits a separate model with the
 * same settings.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Cmdlet that emits one ChildIPFIXL2CollectorProfile from the bound parameters per pipeline
    /// record. ConfirmImpact.None means it never prompts.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildIPFIXL2CollectorProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXL2CollectorProfile)})]
    public class InitializeChildIPFIXL2CollectorProfile : PSCmdlet {

        // Paired with its flag so that an explicitly bound null or empty Description is copied,
        // while an unbound one is left out.
        private string _Description;
        private bool _DescriptionSpecified;

        // The flag separates an explicit false from an omitted value. For example,
        // -MarkForOverride:$false is copied, but leaving it out copies nothing.
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        // Because of its flag, an explicit -Revision 0 reaches the model, whereas an omitted
        // Revision leaves the model's default.
        private int _Revision;
        private bool _RevisionSpecified;

        // Backs the mandatory parameter, whose flag is already set when ProcessRecord runs.
        private EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2CollectorProfile _IPFIXL2CollectorProfile;
        private bool _IPFIXL2CollectorProfileSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        // An explicit $null for Tags raises the flag, so the model receives null.
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        // Same pairing for the last bool, so an explicit false is copied and an omitted
        // MarkedForDelete is not.
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            // Setting value and flag together, with no reset, means a bound parameter is applied
            // to every model this instance writes.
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

        // Marked mandatory, so PowerShell prompts for or rejects a missing IPFIXL2CollectorProfile
        // before ProcessRecord.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2CollectorProfile IPFIXL2CollectorProfile {
            get {
                return _IPFIXL2CollectorProfile;
            }
            set {
                _IPFIXL2CollectorProfile = value;
                _IPFIXL2CollectorProfileSpecified = true;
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

        // Runs per input record and reads only the stored parameter state; a new, independent
        // model results each time.
        protected override void ProcessRecord() {
            // Shown only when debug output is on, such as with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXL2CollectorProfile");
            // A new model each call, never one reused across records.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXL2CollectorProfile();
            // Copies run only for bound parameters, so the model keeps its defaults for the rest
            // rather than receiving null, false or 0.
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
            if (_RevisionSpecified) {
                model.Revision = Revision;
            }
            // This check always passes because the parameter is mandatory.
            if (_IPFIXL2CollectorProfileSpecified) {
                model.IPFIXL2CollectorProfile = IPFIXL2CollectorProfile;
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
            // A null return is handled as no problems.
            var validationResults = model.Validate();
            // With two results, two errors are written and the command terminates. An empty result
            // skips straight to WriteObject.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each ErrorRecord carries an ArgumentException with the result's
                    // ErrorMessage, an empty error id and the InvalidArgument category. The result
                    // itself is the target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // A terminating error from ProcessRecord, so the invalid model is never passed to
                // WriteObject. The message-less exception relies on the records above.
                throw new ArgumentException();
            }
            // Reached only when Validate returned null or nothing.
            WriteObject(model);
        }
    }
}
