/*
 * Builds one DhcpServerConfig model object from the cmdlet's parameters, checks it with the
 * model's own Validate, and writes it to the pipeline. Each parameter setter stores its value in a
 * private field and raises a matching Specified flag. ProcessRecord then copies across only the
 * properties whose flag is set, so an omitted parameter leaves that model property as the model's
 * constructor left it. If validation reports any problem, each one is written as an error record
 * and the cmdlet stops with an exception instead of emitting the object. No remote call is made
 * here; the result is a local object for later use.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Exposed to PowerShell as Initialize-DhcpServerConfig. Every parameter is optional, so
    /// running it with none yields a bare DhcpServerConfig, provided Validate accepts that.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DhcpServerConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DhcpServerConfig))]
    public class InitializeDhcpServerConfig : PSCmdlet {
        /// <summary>
        /// PowerShell calls this setter only when the parameter is bound, and that call is what
        /// raises the flag. An explicit empty string or $null still counts as specified and is
        /// copied onto the model.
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
        public string ServerAddress {
            get {
                return this._ServerAddress;
            }
            set {
                this._ServerAddress = value;
                this._ServerAddressSpecified = true;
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
        public string EdgeClusterPath {
            get {
                return this._EdgeClusterPath;
            }
            set {
                this._EdgeClusterPath = value;
                this._EdgeClusterPathSpecified = true;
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

        /// <summary>
        /// The list is handed to the model as received; no element checks happen in this cmdlet.
        /// </summary>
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
        public System.Collections.Generic.List<System.String> PreferredEdgePaths {
            get {
                return this._PreferredEdgePaths;
            }
            set {
                this._PreferredEdgePaths = value;
                this._PreferredEdgePathsSpecified = true;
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
        public System.Collections.Generic.List<System.String> ServerAddresses {
            get {
                return this._ServerAddresses;
            }
            set {
                this._ServerAddresses = value;
                this._ServerAddressesSpecified = true;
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
        /// Revision is an int, so its field starts at 0 and cannot show by itself whether the user
        /// passed a value; the flag does that. For example, -Revision 0 sets the flag and assigns 0
        /// to the model, while omitting -Revision assigns nothing.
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
        /// Typed as System.Boolean rather than a switch, so it needs an explicit argument such as
        /// -EnableStandbyRelocation $false. That explicit false still raises the flag and is
        /// copied.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean EnableStandbyRelocation {
            get {
                return this._EnableStandbyRelocation;
            }
            set {
                this._EnableStandbyRelocation = value;
                this._EnableStandbyRelocationSpecified = true;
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
        /// Same pattern for a 64-bit value: -LeaseTime 0 is copied as 0, while an omitted LeaseTime
        /// leaves the model property untouched. There is no range check here; any limits are left
        /// to Validate.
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
        /// Creates a new model object on each call, so the emitted object holds only what this call
        /// copied in plus the model's own defaults.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpServerConfig");
            EvteTo.Bindings.Nsx.Policy.Model.DhcpServerConfig resource = new EvteTo.Bindings.Nsx.Policy.Model.DhcpServerConfig();
            // Without these flag checks, unbound parameters would overwrite the model's defaults
            // with the field defaults (null, 0 or false).
            if (this._DescriptionSpecified) {
                resource.Description = this.Description;
            }
            if (this._ServerAddressSpecified) {
                resource.ServerAddress = this.ServerAddress;
            }
            if (this._SelfSpecified) {
                resource.Self = this.Self;
            }
            if (this._EdgeClusterPathSpecified) {
                resource.EdgeClusterPath = this.EdgeClusterPath;
            }
            if (this._DisplayNameSpecified) {
                resource.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
                resource.Children = this.Children;
            }
            if (this._PreferredEdgePathsSpecified) {
                resource.PreferredEdgePaths = this.PreferredEdgePaths;
            }
            if (this._TagsSpecified) {
                resource.Tags = this.Tags;
            }
            if (this._ServerAddressesSpecified) {
                resource.ServerAddresses = this.ServerAddresses;
            }
            if (this._ResourceTypeSpecified) {
                resource.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified) {
                resource.Revision = this.Revision;
            }
            if (this._EnableStandbyRelocationSpecified) {
                resource.EnableStandbyRelocation = this.EnableStandbyRelocation;
            }
            if (this._IdSpecified) {
                resource.Id = this.Id;
            }
            if (this._LeaseTimeSpecified) {
                resource.LeaseTime = this.LeaseTime;
            }
            // Validation runs only after every specified value has been assigned, so it sees the
            // object exactly as it will be emitted.
            var validationOutput = resource.Validate();
            // Validate the constructed object at initialziation time
            if (validationOutput != null && validationOutput.Any()) {
                // Each result becomes a non-terminating error with category InvalidArgument, an
                // empty error id and the validation result as its target object, so the caller
                // sees every problem rather than just the first.
                foreach (IValidationResult validationError in validationOutput) {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                // The bare ArgumentException is thrown only after all errors are written. It turns
                // the failure into a terminating one, so nothing reaches the pipeline.
                throw new ArgumentException();
            }
            else {
                // Reached only when Validate returned null or an empty set.
                this.WriteObject(resource);
            }
        }

        /// <summary>
        /// Each backing field pairs with a Specified flag. The flags start false, only the property
        /// setters set them, and nothing in this class clears them again.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private string _ServerAddress;
        private bool _ServerAddressSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _EdgeClusterPath;
        private bool _EdgeClusterPathSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<System.String> _PreferredEdgePaths;
        private bool _PreferredEdgePathsSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private System.Collections.Generic.List<System.String> _ServerAddresses;
        private bool _ServerAddressesSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private System.Boolean _EnableStandbyRelocation;
        private bool _EnableStandbyRelocationSpecified;
        private string _Id;
        private bool _IdSpecified;
        private System.Int64 _LeaseTime;
        private bool _LeaseTimeSpecified;
    }
}
#pragma warning restore 1591
