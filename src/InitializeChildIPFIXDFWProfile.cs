/*
 * Produces a ChildIPFIXDFWProfile model from the parameters given to the cmdlet, runs the model's
 * Validate, and emits it when nothing is reported. Every parameter property keeps a value field
 * plus a Specified flag set by its setter. ProcessRecord uses those flags so that only parameters
 * the caller actually bound are copied onto the model. Problems from Validate are each written as
 * a non-terminating error before an ArgumentException terminates the command with no output. With
 * no pipeline-bound parameters, repeated records produce separate models holding the same values.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Cmdlet that emits a ChildIPFIXDFWProfile built from the bound parameters once per pipeline record. It
    /// never asks for confirmation because ConfirmImpact is None.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildIPFIXDFWProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXDFWProfile)})]
    public class InitializeChildIPFIXDFWProfile : PSCmdlet {

        // The value/flag pairing lets ProcessRecord distinguish an explicitly bound null or empty
        // string from a parameter that was never given.
        private string _Description;
        private bool _DescriptionSpecified;

        // Without its flag, an explicit false and an omitted MarkForOverride would look identical.
        // With it, -MarkForOverride:$false is copied onto the model.
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        // A bound Revision of 0 is copied, because the flag, not the number, decides. An unbound
        // Revision is skipped entirely.
        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        // Field for the mandatory parameter, whose flag is always set once ProcessRecord runs.
        private EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWProfile _IPFIXDFWProfile;
        private bool _IPFIXDFWProfileSpecified;

        // A bound $null list still raises the flag and reaches the model as null.
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            // The flag stays raised for the cmdlet instance's lifetime, so the value is applied to
            // every model it writes.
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

        // Mandatory = true means PowerShell prompts for or refuses a missing IPFIXDFWProfile
        // before any record is processed.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPFIXDFWProfile IPFIXDFWProfile {
            get {
                return _IPFIXDFWProfile;
            }
            set {
                _IPFIXDFWProfile = value;
                _IPFIXDFWProfileSpecified = true;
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

        // Rebuilds the model from stored parameter state on every call. Only the bound parameters
        // persist between records.
        protected override void ProcessRecord() {
            // Visible only when debug output is enabled, e.g. with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXDFWProfile");
            // Created anew each time, so models written for different records are different
            // objects.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.ChildIPFIXDFWProfile();
            // A guarded copy per parameter: skipped when unbound, so the model's own default
            // survives instead of the field's null, false or 0.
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
            if (_DisplayNameSpecified) {
                model.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                model.Id = Id;
            }
            // Guaranteed true here since IPFIXDFWProfile is mandatory.
            if (_IPFIXDFWProfileSpecified) {
                model.IPFIXDFWProfile = IPFIXDFWProfile;
            }
            if (_TagsSpecified) {
                model.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                model.MarkedForDelete = MarkedForDelete;
            }
            // A null return means no problems.
            var validationResults = model.Validate();
            // Example: one failing check writes one error record and then throws, while an empty
            // result lets the model through.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // The ErrorRecord has an empty error id and the InvalidArgument category. Its
                    // ArgumentException carries the result's ErrorMessage, and the result itself
                    // is the target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown inside ProcessRecord, this becomes a terminating error and skips
                // WriteObject. The details are in the error records already written.
                throw new ArgumentException();
            }
            // Emitted only when Validate gave null or no results.
            WriteObject(model);
        }
    }
}
