/*
 * Builds one PolicyExtraConfigHostSwitchProfile model object from PowerShell parameters and writes
 * it to the pipeline. Each parameter has a backing field and a bool flag that only its setter
 * raises. ProcessRecord copies onto a new model only the values whose flag is set, so any
 * parameter left out keeps whatever value the model's constructor gave it. The filled object then
 * runs its own Validate method. Reported problems become non-terminating error records followed by
 * a thrown exception; otherwise the object is output. Every parameter here is optional, so a call
 * with none still yields a model, just with nothing copied onto it.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that emits one PolicyExtraConfigHostSwitchProfile. It constructs the object from the
    /// bound values, runs the model's own validation, and either reports every problem and stops, or
    /// writes the object to the pipeline.
    /// </summary>
    [Cmdlet("Initialize", "PolicyExtraConfigHostSwitchProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.PolicyExtraConfigHostSwitchProfile))]
    public class InitializePolicyExtraConfigHostSwitchProfile : PSCmdlet {
        private string _Description;
        /// <summary>
        /// Raised only inside the Description setter, which the PowerShell binder calls when the
        /// caller names the parameter. This lets ProcessRecord tell an omitted parameter apart from
        /// one given a value that merely looks like a default.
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
        private Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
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
        private List<Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }
        private List<Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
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
        private List<Model.PolicyExtraConfig> _ExtraConfigs;
        private bool _ExtraConfigsSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.PolicyExtraConfig> ExtraConfigs {
            get {
                return this._ExtraConfigs;
            }
            set {
                this._ExtraConfigs = value;
                this._ExtraConfigsSpecified = true;
            }
        }
        private int _Revision;
        /// <summary>
        /// An int cannot express absence, so this flag carries it. With -Revision 0 the flag is
        /// true and 0 is copied onto the model. With -Revision omitted, the model's Revision is
        /// left as its constructor set it.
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
        /// <summary>
        /// PowerShell calls this only after parameter binding has finished, so every field and flag
        /// read below already holds its final bound state.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyExtraConfigHostSwitchProfile");
            var resultValue = new Model.PolicyExtraConfigHostSwitchProfile();
            if (_DescriptionSpecified) {
                resultValue.Description = Description;
            }
            if (_SelfSpecified) {
                resultValue.Self = Self;
            }
            if (_DisplayNameSpecified) {
                resultValue.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                resultValue.Children = Children;
            }
            if (_TagsSpecified) {
                resultValue.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                resultValue.ResourceType = ResourceType;
            }
            if (_ExtraConfigsSpecified) {
                // This code neither filters nor copies the list's entries, so a null or empty list
                // reaches Validate exactly as it was bound.
                resultValue.ExtraConfigs = ExtraConfigs;
            }
            if (_RevisionSpecified) {
                resultValue.Revision = Revision;
            }
            if (_IdSpecified) {
                resultValue.Id = Id;
            }
            // A null result is treated the same as an empty list, meaning the object is valid.
            var resultValidation = resultValue.Validate();
            // Example: two failed checks produce two error records. Each has category
            // InvalidArgument, an empty error id, and the failed validation item as its target
            // object.
            if (resultValidation != null && resultValidation.Any()) {
                foreach (var validation in resultValidation) {
                    WriteError(new ErrorRecord(new ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // WriteError alone does not stop the cmdlet, so this throw is what keeps an
                // invalid object from reaching WriteObject. PowerShell surfaces it as a
                // terminating error after the records written above.
                throw new ArgumentException();
            }
            // Reached only when Validate reported nothing, so every object this cmdlet outputs has
            // passed the model's own checks.
            WriteObject(resultValue);
        }
    }
}
