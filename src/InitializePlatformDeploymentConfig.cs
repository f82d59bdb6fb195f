/*
 * Builds a platform deployment configuration model from optional parameters, none of them
 * mandatory. Every setter stores its value and raises a flag, and ProcessRecord copies onto a
 * fresh model only what was bound. The finished model then goes through Validate: with no messages
 * it is written to the pipeline, and otherwise each message becomes an error record before an
 * exception ends the call. With no parameters at all, the model is validated with only its
 * constructor defaults.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model;
// Disable ms-XML warning as we are using it for generating help xml
#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Named Initialize-PlatformDeploymentConfig; it only creates an object locally.
    /// </summary>
    [Cmdlet("Initialize", "PlatformDeploymentConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentConfig))]
    public class InitializePlatformDeploymentConfig : PSCmdlet {
        
        private string _Description;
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

        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.CloudNativeDeploymentAction _DeploymentAction;
        private bool _DeploymentActionSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.CloudNativeDeploymentAction DeploymentAction {
            get {
                return this._DeploymentAction;
            }
            set {
                this._DeploymentAction = value;
                this._DeploymentActionSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentConfig.FormFactorEnum _FormFactor;
        private bool _FormFactorSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentConfig.FormFactorEnum FormFactor {
            get {
                return this._FormFactor;
            }
            set {
                this._FormFactor = value;
                this._FormFactorSpecified = true;
            }
        }

        private string _Version;
        private bool _VersionSpecified;
        [Parameter(Mandatory = false)]
        public string Version {
            get {
                return this._Version;
            }
            set {
                this._Version = value;
                this._VersionSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.AdvanceServiceConfig _ServiceConfig;
        private bool _ServiceConfigSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.AdvanceServiceConfig ServiceConfig {
            get {
                return this._ServiceConfig;
            }
            set {
                this._ServiceConfig = value;
                this._ServiceConfigSpecified = true;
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

        /// <summary>
        /// The bound list object is passed straight to the model's setter. Whether the model keeps
        /// that reference or copies it depends on the model, not on this code.
        /// </summary>
        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private string _ClusterId;
        private bool _ClusterIdSpecified;
        [Parameter(Mandatory = false)]
        public string ClusterId {
            get {
                return this._ClusterId;
            }
            set {
                this._ClusterId = value;
                this._ClusterIdSpecified = true;
            }
        }

        private string _StorageClass;
        private bool _StorageClassSpecified;
        [Parameter(Mandatory = false)]
        public string StorageClass {
            get {
                return this._StorageClass;
            }
            set {
                this._StorageClass = value;
                this._StorageClassSpecified = true;
            }
        }

        /// <summary>
        /// Here ResourceType is a free string, unlike the enum-typed field of the same name in the
        /// plain filter cmdlet.
        /// </summary>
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

        private int _Revision;
        /// <summary>
        /// Needed because Revision is an int. Passing -Revision 0 copies 0, while omitting it
        /// leaves the model's Revision as constructed.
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

        private global::EvteTo.Bindings.Nsx.Policy.Model.KubeconfigInfo _KubeconfInfo;
        private bool _KubeconfInfoSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.KubeconfigInfo KubeconfInfo {
            get {
                return this._KubeconfInfo;
            }
            set {
                this._KubeconfInfo = value;
                this._KubeconfInfoSpecified = true;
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
        /// Runs once per invocation because no parameter takes pipeline input. Nested models such
        /// as Self, DeploymentAction or KubeconfInfo are assigned as given.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentConfig");
            var obj = new global::EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentConfig();
            // The checks are independent of one another, so adding a parameter needs its own
            // field, flag, setter and one more check here.
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }
            if (_DeploymentActionSpecified) {
                obj.DeploymentAction = DeploymentAction;
            }
            // FormFactor is an enum, so without this flag an unbound zero value would overwrite
            // the model's default.
            if (_FormFactorSpecified) {
                obj.FormFactor = FormFactor;
            }
            if (_VersionSpecified) {
                obj.Version = Version;
            }
            if (_ServiceConfigSpecified) {
                obj.ServiceConfig = ServiceConfig;
            }
            if (_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                obj.Children = Children;
            }
            if (_TagsSpecified) {
                obj.Tags = Tags;
            }
            if (_ClusterIdSpecified) {
                obj.ClusterId = ClusterId;
            }
            if (_StorageClassSpecified) {
                obj.StorageClass = StorageClass;
            }
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_KubeconfInfoSpecified) {
                obj.KubeconfInfo = KubeconfInfo;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }

            // Validation runs after all copies so that rules spanning several fields see the final
            // state.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var result in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Raised with no message; the details are in the error records written just above.
                throw new ArgumentException();
            } else {
                // Reached only when Validate returns null or an empty sequence.
                this.WriteObject(obj);
            }
        }
    }
}
#pragma warning restore 1591
