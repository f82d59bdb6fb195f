/*
 * Builds a DhcpV4StaticBindingConfig model object from cmdlet parameters, validates it, and writes
 * it to the pipeline. As in the other initializers, each setter stores a value and raises a
 * Specified flag, and ProcessRecord copies only flagged values onto a new model object. MacAddress
 * and IpAddress are mandatory, so PowerShell demands them before ProcessRecord runs. Validation
 * failures are written as errors and followed by an exception, so no object is emitted.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Exposed as Initialize-DhcpV4StaticBindingConfig; two of its parameters are mandatory.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DhcpV4StaticBindingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DhcpV4StaticBindingConfig))]
    public class InitializeDhcpV4StaticBindingConfig : PSCmdlet {
        /// <summary>
        /// The setter runs only on binding, so the flag records that the caller supplied a value,
        /// even an empty one.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string GatewayAddress {
            get {
                return this._GatewayAddress;
            }
            set {
                this._GatewayAddress = value;
                this._GatewayAddressSpecified = true;
            }
        }

        /// <summary>
        /// Takes a ready-made DhcpV4Options object, such as one emitted by
        /// Initialize-DhcpV4Options; it is attached without further checks here.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DhcpV4Options Options {
            get {
                return this._Options;
            }
            set {
                this._Options = value;
                this._OptionsSpecified = true;
            }
        }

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
        public string HostName {
            get {
                return this._HostName;
            }
            set {
                this._HostName = value;
                this._HostNameSpecified = true;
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
        /// Mandatory: PowerShell prompts for it or fails binding if it is missing, so in a normal
        /// invocation its flag is set before ProcessRecord. Its format is not checked here; that is
        /// left to Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string MacAddress {
            get {
                return this._MacAddress;
            }
            set {
                this._MacAddress = value;
                this._MacAddressSpecified = true;
            }
        }

        /// <summary>
        /// The flag separates an explicit -Revision 0, which is copied, from an omitted Revision,
        /// which is not.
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
        /// Also mandatory. The address is accepted as a plain string, and any format check happens
        /// only in Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string IpAddress {
            get {
                return this._IpAddress;
            }
            set {
                this._IpAddress = value;
                this._IpAddressSpecified = true;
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
        /// The int64 field starts at 0, so only the flag shows whether -LeaseTime 0 was really
        /// passed; no range check is done here.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int64 LeaseTime {
            get {
                return this._LeaseTime;
            }
            set {
                this._LeaseTime = value;
                this._LeaseTimeSpecified = true;
            }
        }

        /// <summary>
        /// Creates a new model object on each call, so each emitted object reflects only this
        /// call's copied values and the model defaults.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpV4StaticBindingConfig");
            EvteTo.Bindings.Nsx.Policy.Model.DhcpV4StaticBindingConfig resource = new EvteTo.Bindings.Nsx.Policy.Model.DhcpV4StaticBindingConfig();
            if (this._GatewayAddressSpecified) {
                resource.GatewayAddress = this.GatewayAddress;
            }
            if (this._OptionsSpecified) {
                resource.Options = this.Options;
            }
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
            if (this._HostNameSpecified) {
                resource.HostName = this.HostName;
            }
            if (this._ResourceTypeSpecified) {
                resource.ResourceType = this.ResourceType;
            }
            // Guarded like the optional properties, though for a bound call this flag is already
            // true because the parameter is mandatory.
            if (this._MacAddressSpecified) {
                resource.MacAddress = this.MacAddress;
            }
            if (this._RevisionSpecified) {
                resource.Revision = this.Revision;
            }
            if (this._IpAddressSpecified) {
                resource.IpAddress = this.IpAddress;
            }
            if (this._IdSpecified) {
                resource.Id = this.Id;
            }
            if (this._LeaseTimeSpecified) {
                resource.LeaseTime = this.LeaseTime;
            }
            // Runs after all fourteen guarded assignments, so it sees the object exactly as it
            // would be emitted.
            var validationOutput = resource.Validate();
            // Validate the constructed object at initialziation time
            if (validationOutput != null && validationOutput.Any()) {
                // Each failure becomes an InvalidArgument error whose target object is the
                // validation result, so every problem is reported.
                foreach (IValidationResult validationError in validationOutput) {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                // Thrown only after all errors are out; it makes the failure terminating and
                // suppresses output.
                throw new ArgumentException();
            }
            else {
                // Reached only when Validate returned null or an empty set.
                this.WriteObject(resource);
            }
        }

        /// <summary>
        /// Value fields pair with Specified flags. The flags start false, only the setters raise
        /// them, and nothing clears them.
        /// </summary>
        private string _GatewayAddress;
        private bool _GatewayAddressSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.DhcpV4Options _Options;
        private bool _OptionsSpecified;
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
        private string _HostName;
        private bool _HostNameSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _MacAddress;
        private bool _MacAddressSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _IpAddress;
        private bool _IpAddressSpecified;
        private string _Id;
        private bool _IdSpecified;
        private System.Int64 _LeaseTime;
        private bool _LeaseTimeSpecified;
    }
}
#pragma warning restore 1591
