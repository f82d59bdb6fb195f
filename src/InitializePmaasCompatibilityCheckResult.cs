/*
 * Builds a single compatibility check result model from optional parameters and outputs it only
 * when the model's validation passes. Each setter records a flag, and ProcessRecord copies only
 * flagged values, so omitted parameters leave the model's defaults. Validation then decides the
 * outcome: with no messages the object is written, and otherwise every message becomes an error
 * record and an exception ends the call.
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
    [Cmdlet("Initialize", "PmaasCompatibilityCheckResult", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckResult))]
    public class InitializePmaasCompatibilityCheckResult : PSCmdlet {
        
        /// <summary>
        /// An enum, so an unbound field holds its zero value. The flag keeps that value from being
        /// copied unless the caller picked it.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckResult.PmaasCompatibleEnum _PmaasCompatible;
        private bool _PmaasCompatibleSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckResult.PmaasCompatibleEnum PmaasCompatible {
            get {
                return this._PmaasCompatible;
            }
            set {
                this._PmaasCompatible = value;
                this._PmaasCompatibleSpecified = true;
            }
        }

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

        /// <summary>
        /// A plain string, set only when given. Nothing in this cmdlet ties it to the
        /// PmaasCompatible value; any such rule would live in the model's Validate.
        /// </summary>
        private string _CompatibilityErrorMessage;
        private bool _CompatibilityErrorMessageSpecified;
        [Parameter(Mandatory = false)]
        public string CompatibilityErrorMessage {
            get {
                return this._CompatibilityErrorMessage;
            }
            set {
                this._CompatibilityErrorMessage = value;
                this._CompatibilityErrorMessageSpecified = true;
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
        /// Distinguishes an explicit -Revision 0 from an omitted Revision, since both leave the int
        /// field at 0.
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
        /// All parameters are optional, so running the command bare still builds and validates a
        /// default model.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckResult");
            var obj = new global::EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckResult();
            // Only bound values reach the model. Null strings or lists passed explicitly are still
            // copied, because the flag tracks binding, not content.
            if (_PmaasCompatibleSpecified) {
                obj.PmaasCompatible = PmaasCompatible;
            }
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }
            if (_CompatibilityErrorMessageSpecified) {
                obj.CompatibilityErrorMessage = CompatibilityErrorMessage;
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
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }

            // An empty or null result means success. Any message prevents the object from being
            // written.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var result in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Terminating, so the caller cannot keep a partly valid result.
                throw new ArgumentException();
            } else {
                // Exactly one object is written per successful call.
                this.WriteObject(obj);
            }
        }
    }
}
#pragma warning restore 1591
