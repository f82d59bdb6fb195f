/*
 * Builds a DhcpStaticBindingConfig model object from optional cmdlet parameters, validates it, and
 * writes it to the pipeline. Setters record each bound value together with a Specified flag, and
 * ProcessRecord copies only flagged values onto a new model object. If Validate reports problems,
 * they are written as errors and an exception ends the call without output.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Exposed as Initialize-DhcpStaticBindingConfig. No parameter is mandatory, so PowerShell
    /// never prompts and the object may be built from nothing but defaults.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DhcpStaticBindingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DhcpStaticBindingConfig))]
    public class InitializeDhcpStaticBindingConfig : PSCmdlet {
        /// <summary>
        /// The setter runs only when the parameter is bound, so the flag means "supplied by the
        /// caller", even if the value is $null or empty.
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

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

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
        /// Because int has no "unset" value, the flag separates an explicit -Revision 0 from an
        /// omitted Revision. Only the former assigns 0 to the model.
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
        /// Produces at most one object per call, and only if validation passes.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpStaticBindingConfig");
            EvteTo.Bindings.Nsx.Policy.Model.DhcpStaticBindingConfig resource = new EvteTo.Bindings.Nsx.Policy.Model.DhcpStaticBindingConfig();
            // Each guarded assignment keeps an unbound parameter from replacing the model's
            // default with null or 0.
            if (this._DescriptionSpecified) {
                resource.Description = this.Description;
            }
            if (this._SelfSpecified) {
                resource.Self = this.Self;
            }
            if (this._DisplayNameSpecified) {
                resource.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
                resource.Children = this.Children;
            }
            if (this._TagsSpecified) {
                resource.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified) {
                resource.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified) {
                resource.Revision = this.Revision;
            }
            if (this._IdSpecified) {
                resource.Id = this.Id;
            }
            // Validation is deferred until every specified property is set, so it judges the
            // finished object.
            var validationOutput = resource.Validate();
            // Validate the constructed object at initialziation time
            if (validationOutput != null && validationOutput.Any()) {
                // Every result is reported as its own InvalidArgument error, carrying the
                // validation result as the target object.
                foreach (IValidationResult validationError in validationOutput) {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                // Thrown only after all errors are written; it stops the cmdlet so no invalid
                // object is emitted.
                throw new ArgumentException();
            }
            else {
                this.WriteObject(resource);
            }
        }

        /// <summary>
        /// Value fields hold what was bound; the matching flags are the only record of which ones
        /// were bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
    }
}
#pragma warning restore 1591
