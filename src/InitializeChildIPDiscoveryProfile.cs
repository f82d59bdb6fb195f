/*
 * Builds a ChildIPDiscoveryProfile model from the cmdlet's bound parameters, checks it with the
 * model's own Validate, and writes it to the pipeline. Each parameter property stores its value in
 * a private field and raises a matching Specified flag. ProcessRecord reads those flags to decide
 * which model properties to set, so an omitted parameter leaves the model type's own default in
 * place. If validation reports problems, each becomes a non-terminating error and the command then
 * stops with a terminating ArgumentException, so no model is written. No parameter takes pipeline
 * input, so every record yields a fresh model with the same values.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Cmdlet that emits one ChildIPDiscoveryProfile built from the bound parameters for each
    /// pipeline record. It never asks for confirmation because ConfirmImpact is None.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildIPDiscoveryProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIPDiscoveryProfile)})]
    public class InitializeChildIPDiscoveryProfile : PSCmdlet {

        // Each value field is paired with a Specified flag that only the property setter raises.
        // The flag, not the value, tells ProcessRecord whether the caller supplied the parameter,
        // so an explicit empty string or null is still copied.
        private string _Description;
        private bool _DescriptionSpecified;

        // For a bool the flag is the only way to tell an omitted parameter from an explicit false.
        // With -MarkForOverride:$false the field stays false, but the flag becomes true and false
        // is copied onto the model.
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        // Backs the mandatory parameter, so its flag is already set whenever ProcessRecord runs.
        private EvteTo.Bindings.Nsx.Policy.Model.IPDiscoveryProfile _IPDiscoveryProfile;
        private bool _IPDiscoveryProfileSpecified;

        // An explicit -Revision 0 is copied as 0, while an omitted Revision leaves the model's
        // default untouched.
        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        // A bound $null still sets the flag and is handed to the model as null.
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            // The flag is never cleared, so once a parameter is bound its value is copied onto
            // every model this instance writes.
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

        // Mandatory = true makes PowerShell prompt for or reject a missing IPDiscoveryProfile
        // before ProcessRecord is reached.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPDiscoveryProfile IPDiscoveryProfile {
            get {
                return _IPDiscoveryProfile;
            }
            set {
                _IPDiscoveryProfile = value;
                _IPDiscoveryProfileSpecified = true;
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

        // Creates a new model and checks it. It writes the model only when no problems come back.
        protected override void ProcessRecord() {
            // Appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIPDiscoveryProfile");
            // A new model is created on each call instead of being reused across records.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.ChildIPDiscoveryProfile();
            // Each guarded copy runs only for a bound parameter. A skipped one leaves the model's
            // default rather than the field's null, false or 0.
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
            // Always true here because the parameter is mandatory, yet it is guarded like the
            // others.
            if (_IPDiscoveryProfileSpecified) {
                model.IPDiscoveryProfile = IPDiscoveryProfile;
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
            // A null return is treated the same as an empty one.
            var validationResults = model.Validate();
            // Example: two failed checks give two error records followed by one terminating
            // exception, while zero results skip this block and the model is written.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // The ErrorMessage is wrapped in an ArgumentException with an empty error id
                    // and the InvalidArgument category. The result itself becomes the target
                    // object, so callers can see which check failed.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown from ProcessRecord, this becomes a terminating error, so WriteObject is
                // never reached for an invalid model. The exception carries no message, and the
                // detail lives in the records written above.
                throw new ArgumentException();
            }
            // Reached only when Validate returned null or an empty sequence.
            WriteObject(model);
        }
    }
}
