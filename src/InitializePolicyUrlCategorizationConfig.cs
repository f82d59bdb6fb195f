/*
 * Builds one PolicyUrlCategorizationConfig object from PowerShell parameters and writes it to the
 * pipeline. Each parameter property pairs a backing field with a boolean flag that its setter
 * raises. ProcessRecord copies a value onto the new object only when that flag is set, so omitted
 * parameters leave the object's own values in place. The object is then checked with its Validate
 * method. Any results become error records followed by an exception, and only an object with no
 * results is output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;

    /// <summary>
    /// ConfirmImpact.None keeps PowerShell from raising a confirmation prompt for this cmdlet
    /// whatever the caller's confirm preference is.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyUrlCategorizationConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyUrlCategorizationConfig))]
    public class InitializePolicyUrlCategorizationConfig : PSCmdlet {

        /// <summary>
        /// Backing field for Description; it stays null until PowerShell binds the parameter and
        /// calls the setter below.
        /// </summary>
        private string _Description;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                // Raising the flag in the setter is how ProcessRecord tells a bound parameter from
                // an omitted one. PowerShell calls the setter only for parameters the caller
                // names, so an explicit value is copied even when it equals the default.
                this._DescriptionSpecified = true;
            }
        }

        private bool _DescriptionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                this._SelfSpecified = true;
            }
        }

        private bool _SelfSpecified;

        private string _DisplayName;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private bool _DisplayNameSpecified;

        /// <summary>
        /// Holds the caller's List object itself; ProcessRecord hands that same reference to the
        /// instance's setter rather than building a new list here.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private bool _ChildrenSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _TagsSpecified;

        /// <summary>
        /// A bool cannot be null, so the flag below is the only record of whether Enabled was
        /// passed.
        /// </summary>
        private bool _Enabled;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Enabled {
            get {
                return _Enabled;
            }
            set {
                _Enabled = value;
                // Mandatory = true makes PowerShell insist on a value before ProcessRecord runs,
                // so on a normal call this flag is set and -Enabled $false is copied as false.
                this._EnabledSpecified = true;
            }
        }

        private bool _EnabledSpecified;

        private string _ResourceType;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private bool _ResourceTypeSpecified;

        private List<string> _ContextProfiles;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> ContextProfiles {
            get {
                return _ContextProfiles;
            }
            set {
                _ContextProfiles = value;
                this._ContextProfilesSpecified = true;
            }
        }

        private bool _ContextProfilesSpecified;

        /// <summary>
        /// For value types like this int, the flag is what separates an explicit 0 from an omitted
        /// parameter. -UpdateFrequency 0 sets the flag and copies 0 onto the instance, while
        /// leaving the parameter out copies nothing.
        /// </summary>
        private int _UpdateFrequency;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int UpdateFrequency {
            get {
                return _UpdateFrequency;
            }
            set {
                _UpdateFrequency = value;
                this._UpdateFrequencySpecified = true;
            }
        }

        private bool _UpdateFrequencySpecified;

        private int _Revision;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private bool _RevisionSpecified;

        private string _Id;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                this._IdSpecified = true;
            }
        }

        private bool _IdSpecified;

        /// <summary>
        /// Copies each bound parameter onto the new object, so validation and output see the
        /// values the caller gave.
        /// </summary>
        protected override void ProcessRecord() {
            // WriteDebug output appears only when the debug preference is on, for example with
            // -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyUrlCategorizationConfig");
            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PolicyUrlCategorizationConfig();
            // Each copy is guarded by its own flag, so the new object keeps its constructor
            // defaults for every parameter the caller left out.
            if (this._DescriptionSpecified) {
                instance.Description = this.Description;
            }
            if (this._SelfSpecified) {
                instance.Self = this.Self;
            }
            if (this._DisplayNameSpecified) {
                instance.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
                instance.Children = this.Children;
            }
            if (this._TagsSpecified) {
                instance.Tags = this.Tags;
            }
            if (this._EnabledSpecified) {
                instance.Enabled = this.Enabled;
            }
            if (this._ResourceTypeSpecified) {
                instance.ResourceType = this.ResourceType;
            }
            if (this._ContextProfilesSpecified) {
                instance.ContextProfiles = this.ContextProfiles;
            }
            if (this._UpdateFrequencySpecified) {
                instance.UpdateFrequency = this.UpdateFrequency;
            }
            if (this._RevisionSpecified) {
                instance.Revision = this.Revision;
            }
            if (this._IdSpecified) {
                instance.Id = this.Id;
            }
            // Validation runs only after all copies, so it sees the finished object. A null result
            // and an empty result both count as valid.
            var validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each result becomes a non-terminating InvalidArgument error with an empty
                    // error id and the result as its target object, so the caller sees every
                    // problem, not just the first.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // The bare exception stops this record after all messages are written, so
                // WriteObject below is never reached for an invalid object. For example, two
                // failing results give two error records and then one exception.
                throw new System.ArgumentException();
            }

            // Reached only when Validate reported nothing; the single built object goes to the
            // pipeline.
            WriteObject(instance);
        }
    }
}
