/*
 * Builds a PolicyCustomAttributes model object from PowerShell parameters, validates it, and
 * writes it to the pipeline. Each parameter setter stores its value and raises a matching flag.
 * ProcessRecord creates a new object and copies over only the flagged values, then calls the
 * object's Validate method. If validation reports anything, one non-terminating error is written
 * per result and an ArgumentException ends the command, so nothing is emitted. Otherwise the
 * populated object is written out. Datatype, Value and Key are mandatory, so the binder enforces
 * their presence before ProcessRecord runs.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The verb and noun form the command name Initialize-PolicyCustomAttributes.
    /// ConfirmImpact.None fits the fact that ProcessRecord never calls ShouldProcess, so no
    /// confirmation prompt can occur. OutputType only advertises the emitted type to tooling and
    /// help; it does not restrict what WriteObject sends.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "PolicyCustomAttributes", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes))]
    public class InitializePolicyCustomAttributes : System.Management.Automation.PSCmdlet {
        #region Cmdlet Parameters
        // Properties to capture cmdlet arguments (C# does not have anonymous structs i.e. class properties cannot employ other class data-types directly)
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        /// <summary>
        /// Each Specified flag records whether the binder ran the setter. It is the only way
        /// ProcessRecord can tell an omitted parameter from one passed with a default-looking
        /// value. Once set, a flag never returns to false for the life of this cmdlet instance.
        /// </summary>
        private bool _DescriptionSpecified = false;
        /// <summary>
        /// Enum parameters accept a member name as a string, which the PowerShell binder matches
        /// without regard to case. An unknown name fails binding, so ProcessRecord never runs with
        /// an invalid enum value.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes.AttributeSourceEnum AttributeSource {
            get {
                return _AttributeSource;
            }
            set {
                _AttributeSource = value;
                _AttributeSourceSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes.AttributeSourceEnum _AttributeSource;
        private bool _AttributeSourceSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ContextProfileAttributesMetadata> Metadata {
            get {
                return _Metadata;
            }
            set {
                _Metadata = value;
                _MetadataSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ContextProfileAttributesMetadata> _Metadata;
        private bool _MetadataSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        /// <summary>
        /// Because Datatype is mandatory, omitting it makes the binder prompt or fail. By the time
        /// ProcessRecord runs, _DatatypeSpecified is therefore always true.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes.DatatypeEnum Datatype {
            get {
                return _Datatype;
            }
            set {
                _Datatype = value;
                _DatatypeSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes.DatatypeEnum _Datatype;
        private bool _DatatypeSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicySubAttributes> SubAttributes {
            get {
                return _SubAttributes;
            }
            set {
                _SubAttributes = value;
                _SubAttributesSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicySubAttributes> _SubAttributes;
        private bool _SubAttributesSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private System.Int32 _Revision;
        /// <summary>
        /// This flag matters most for value types. Without it, an omitted Revision and -Revision 0
        /// would both read as 0. With it, 0 is copied to the object only when the caller actually
        /// passed it.
        /// </summary>
        private bool _RevisionSpecified = false;
        /// <summary>
        /// Value is a mandatory collection, so the binder rejects a missing, null or empty list
        /// before ProcessRecord runs. The contents of a non-empty list are not checked here.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.String> Value {
            get {
                return _Value;
            }
            set {
                _Value = value;
                _ValueSpecified = true;
            }
        }
        private System.Collections.Generic.List<System.String> _Value;
        private bool _ValueSpecified = false;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private System.String _Id;
        private bool _IdSpecified = false;
        /// <summary>
        /// Key is mandatory alongside Datatype and Value. The binder checks only that it is present
        /// and converts to the enum; any further checks on its content happen in Validate after the
        /// object is built.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes.KeyEnum Key {
            get {
                return _Key;
            }
            set {
                _Key = value;
                _KeySpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes.KeyEnum _Key;
        private bool _KeySpecified = false;
        #endregion

        /// <summary>
        /// Runs once per input record, and each run builds a fresh object. The parameter fields and
        /// flags live on the cmdlet instance, so every run copies the same values.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes obj = new EvteTo.Bindings.Nsx.Policy.Model.PolicyCustomAttributes();
            // Only supplied parameters are copied, so every other property keeps whatever the
            // constructor set. For example, with just -Key, -Datatype and -Value given, those
            // three are assigned and the remaining eleven of the fourteen properties are left
            // untouched. No copy reads another, so the order of these blocks does not change the
            // values set.
            if(_DescriptionSpecified) {
                obj.Description = Description;
            }
            if(_AttributeSourceSpecified) {
                obj.AttributeSource = AttributeSource;
            }
            if(_MetadataSpecified) {
                obj.Metadata = Metadata;
            }
            if(_SelfSpecified) {
                obj.Self = Self;
            }
            if(_DatatypeSpecified) {
                obj.Datatype = Datatype;
            }
            if(_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified) {
                obj.Children = Children;
            }
            if(_TagsSpecified) {
                obj.Tags = Tags;
            }
            if(_SubAttributesSpecified) {
                obj.SubAttributes = SubAttributes;
            }
            if(_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if(_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if(_ValueSpecified) {
                obj.Value = Value;
            }
            if(_IdSpecified) {
                obj.Id = Id;
            }
            if(_KeySpecified) {
                obj.Key = Key;
            }
            // Validation runs on the fully populated object, so it sees both the caller's values
            // and the constructor defaults. A null result is handled the same as an empty one and
            // counts as valid.
            IEnumerable<IValidationResult> result = obj.Validate();
            if(result != null && result.Any()) {
                // Each validation result becomes its own InvalidArgument error record, carrying
                // the result as the target object and an empty error id. This lets the caller see
                // every problem at once rather than only the first.
                foreach(IValidationResult vr in result) {
                    WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                // After all errors are reported, this message-less exception terminates the
                // command. Without it, the loop would only emit errors and execution would fall
                // through to WriteObject with the invalid object.
                throw new ArgumentException();
            }
            // Reached only when validation returned null or nothing. The object is written as a
            // single pipeline item.
            WriteObject(obj);
        }
    }
}
