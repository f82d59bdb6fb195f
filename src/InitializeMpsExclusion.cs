namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// <para type="synopsis">This type defines a generic structure for anti-virus exclusions on any type of VM. <see cref="MpsExclusion"/></para>
    /// <para type="description">This type defines a generic structure for anti-virus exclusions on any type of VM. <see cref="MpsExclusion"/></para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "MpsExclusion", SupportsShouldProcess=false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.MpsExclusion))]
    public class InitializeMpsExclusion : PSCmdlet {
        #region Properties

        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Descriptions for the exclusions configured in antiVirus VM. This can be used by the user to give brief information on the type of exclusion.</para>
        /// </summary>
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

        /// <summary>
        /// Mandatory, so PowerShell binding fails before ProcessRecord if no list is given. An
        /// empty list is still accepted by binding.
        /// </summary>
        private List<string> _Exclusions;
        private bool _ExclusionsSpecified;
        /// <summary>
        /// <para type="description">User configurable list of Files/Folders/Processes to exclude from detection for the selected OS type on AntiVirus VMs.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> Exclusions {
        get {
            return this._Exclusions;
        }
        set {
            this._Exclusions = value;
            this._ExclusionsSpecified = true;
        }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
        get {
            return this._Self;
        }
        set {
            this._Self = value;
            this._SelfSpecified = true;
        }
        }

        /// <summary>
        /// Mandatory and typed by the binding enum, so binding rejects any name the enum does not
        /// define.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.MpsExclusion.OsTypeEnum _OsType;
        private bool _OsTypeSpecified;
        /// <summary>
        /// <para type="description">OsType on which we are creating exclusion. This will create a posix or win exclusion structure only otherwise return error.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.MpsExclusion.OsTypeEnum OsType {
        get {
            return this._OsType;
        }
        set {
            this._OsType = value;
            this._OsTypeSpecified = true;
        }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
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

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// <para type="description">Children</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
        get {
            return this._Children;
        }
        set {
            this._Children = value;
            this._ChildrenSpecified = true;
        }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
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
        /// <summary>
        /// <para type="description">The type of this resource.</para>
        /// </summary>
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

        /// <summary>
        /// Without the flag, an omitted Revision could not be told apart from an explicit 0.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Generation ID update with each modification</para>
        /// </summary>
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

        /// <summary>
        /// Mandatory, so the exclusion type is always bound before ProcessRecord runs.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.MpsExclusion.ExclusionTypeEnum _ExclusionType;
        private bool _ExclusionTypeSpecified;
        /// <summary>
        /// <para type="description">Type(s) of exclusion. In case of PATH exclusion, user can specify files or folders. In PROCESS exclusion, user can specify files as processes. In EXTENSION exclusion, user can specify the file extension.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.MpsExclusion.ExclusionTypeEnum ExclusionType {
        get {
            return this._ExclusionType;
        }
        set {
            this._ExclusionType = value;
            this._ExclusionTypeSpecified = true;
        }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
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
        /// A bool cannot be null, so the flag is what separates an explicit false from a value that
        /// was never set.
        /// </summary>
        private bool _IsGlobal;
        private bool _IsGlobalSpecified;
        /// <summary>
        /// <para type="description">Flag indicating whether exclusion is a global, non-overridable exclusion. If set to true, these exclusions are mandatory exclusions added for all different types of VM and cannot be overridden. If false, these are exclusions typically auto-populated by agents or configured by the user. In both 'mpsConfig' or 'mpsExclusions' profile types, the list of applicable exclusions are 'mandatory' (global exclusions) and 'optional' exclusions. Users can remove optional exclusions by disabling them in instance profile. Note: For either 'mpsConfig' or 'mpsExclusions' profile, when profile is associated to a workload, all the applicable exclusions from both 'mpsConfig' and/or 'mpsExclusions' templates should be sent and expected to be enforced on Antivirus VM.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool IsGlobal {
        get {
            return this._IsGlobal;
        }
        set {
            this._IsGlobal = value;
            this._IsGlobalSpecified = true;
        }
        }

        #endregion

        /// <summary>
        /// Creates the exclusion object and runs the binding type's validation on it. Reaching this
        /// method means every mandatory parameter was bound.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MpsExclusion");
            EvteTo.Bindings.Nsx.Policy.Model.MpsExclusion resourceObject = new EvteTo.Bindings.Nsx.Policy.Model.MpsExclusion();
            if (_DescriptionSpecified) {
                resourceObject.Description = this.Description;
            }
            if (_ExclusionsSpecified) {
                resourceObject.Exclusions = this.Exclusions;
            }
            if (_SelfSpecified) {
                resourceObject.Self = this.Self;
            }
            if (_OsTypeSpecified) {
                resourceObject.OsType = this.OsType;
            }
            if (_DisplayNameSpecified) {
                resourceObject.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified) {
                resourceObject.Children = this.Children;
            }
            if (_TagsSpecified) {
                resourceObject.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified) {
                resourceObject.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified) {
                resourceObject.Revision = this.Revision;
            }
            if (_ExclusionTypeSpecified) {
                resourceObject.ExclusionType = this.ExclusionType;
            }
            if (_IdSpecified) {
                resourceObject.Id = this.Id;
            }
            if (_IsGlobalSpecified) {
                resourceObject.IsGlobal = this.IsGlobal;
            }

            // Validation uses whatever state the new object holds when it is called.
            var valueValidationResults = resourceObject.Validate();
            // A null collection is treated as no problems, the same as an empty one.
            if (valueValidationResults != null && valueValidationResults.Any()) {
                // Every problem becomes a separate InvalidArgument error, so one run reports every
                // failing rule.
                foreach (var valueValidationResult in valueValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(valueValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, valueValidationResult));
                }
                // Stops the command after the errors, so callers never receive an exclusion that
                // failed validation.
                throw new ArgumentException();
            }
            WriteObject(resourceObject);
        }
    } // end class InitializeMpsExclusion
} // end namespace
