namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using global::System.Collections.Generic;
    using global::System.Management.Automation;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    
    ///<summary>Load Balancer Service</summary>
    ///<remarks>
    ///Load Balancer service provides load balancing functionality.
    ///</remarks>
    [Cmdlet("Initialize","LBService")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBService))]
    public class InitializeLBService : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Size and ErrorLogLevel are enums, so without their flags an unbound value would look
        /// like the first member.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBService.SizeEnum _Size;
        private bool _SizeSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBService.ErrorLogLevelEnum _ErrorLogLevel;
        private bool _ErrorLogLevelSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// RelaxScaleValidation, Enabled and AccessLogEnabled are bools; each flag records an
        /// explicit true or false separately from the unbound default.
        /// </summary>
        private bool _RelaxScaleValidation;
        private bool _RelaxScaleValidationSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// ConnectivityPath is a plain string here, and no path format is checked in this cmdlet.
        /// </summary>
        private string _ConnectivityPath;
        private bool _ConnectivityPathSpecified;
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int where 0 is a valid bound value, so presence is tracked only by its
        /// flag.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private bool _AccessLogEnabled;
        private bool _AccessLogEnabledSpecified;

        ///<summary>Description</summary>
        ///<remarks>
        ///Description of this resource
        ///</remarks>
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

        ///<summary>LB Service Size</summary>
        ///<remarks>
        ///Size of load balancer service
        ///</remarks>
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBService.SizeEnum Size {
            get {
                return this._Size;
            }
            set {
                this._Size = value;
                this._SizeSpecified = true;
            }
        }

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

        ///<summary>Loadbalancer Service Log Level</summary>
        ///<remarks>
        ///Options for logging errors in load balancer service
        ///</remarks>
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBService.ErrorLogLevelEnum ErrorLogLevel {
            get {
                return this._ErrorLogLevel;
            }
            set {
                this._ErrorLogLevel = value;
                this._ErrorLogLevelSpecified = true;
            }
        }

        ///<summary>Display Name</summary>
        ///<remarks>
        ///Defaults to ID if not set
        ///</remarks>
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

        ///<summary>Relax load balancer service size validation</summary>
        ///<remarks>
        ///This is applied only if size is updated. If relax_scale_validation is true, size validation
        ///for load balancer virtual servers and pools will be relaxed. If false, every load balancer
        ///virtual server and load balancer pool will validated to ensure that a subscription exists for
        ///every virtual server and loadbalancer pool. Deprecated
        ///</remarks>
        [Parameter(Mandatory = false)]
        public bool RelaxScaleValidation {
            get {
                return this._RelaxScaleValidation;
            }
            set {
                this._RelaxScaleValidation = value;
                this._RelaxScaleValidationSpecified = true;
            }
        }

        ///<summary>Subtree for this type within policy tree containing nested elements.</summary>
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        ///<summary>Opaque identifiers meaningful to the API user</summary>
        ///<remarks>
        ///A scope is an arbitrary string up to 128 bytes. A tag is an arbitrary string up to 256
        ///bytes. Each tag must be associated with a scope. A tag cannot be updated. To change a
        ///tag, delete it and create a new one.
        ///</remarks>
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        ///<summary>Path to Tier1 gateway</summary>
        [Parameter(Mandatory = false)]
        public string ConnectivityPath {
            get {
                return this._ConnectivityPath;
            }
            set {
                this._ConnectivityPath = value;
                this._ConnectivityPathSpecified = true;
            }
        }

        ///<summary>Enabled</summary>
        [Parameter(Mandatory = false)]
        public bool Enabled {
            get {
                return this._Enabled;
            }
            set {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        ///<summary>Schema Definition</summary>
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

        ///<summary>Node Revision</summary>
        ///<remarks>
        ///Used to implement optimistic concurrent update.
        ///</remarks>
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

        ///<summary>Unique identifier of this resource</summary>
        ///<remarks>
        ///Must be unique per resource type. This ID is used to identify the resource while
        ///configuring things like a virtual server or referencing this resource in other objects.
        ///The ID is part of the default URI of the resource. If it is not specified on creation, an
        ///ID will be auto-generated based on the display_name.
        ///</remarks>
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

        ///<summary>Enable Access Log</summary>
        ///<remarks>
        ///If true, each request and response for load balancer service will be logged to
        ////var/nsxapi.log
        ///</remarks>
        [Parameter(Mandatory = false)]
        public bool AccessLogEnabled {
            get {
                return this._AccessLogEnabled;
            }
            set {
                this._AccessLogEnabled = value;
                this._AccessLogEnabledSpecified = true;
            }
        }

        /// <summary>
        /// Constructs the service, runs validation, and writes it only when validation reports no
        /// errors.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBService");
            global::EvteTo.Bindings.Nsx.Policy.Model.LBService output = new global::EvteTo.Bindings.Nsx.Policy.Model.LBService();
            if (_DescriptionSpecified) {
                output.Description = this.Description;
            }
            if (_SizeSpecified) {
                output.Size = this.Size;
            }
            if (_SelfSpecified) {
                output.Self = this.Self;
            }
            if (_ErrorLogLevelSpecified) {
                output.ErrorLogLevel = this.ErrorLogLevel;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = this.DisplayName;
            }
            if (_RelaxScaleValidationSpecified) {
                output.RelaxScaleValidation = this.RelaxScaleValidation;
            }
            if (_ChildrenSpecified) {
                output.Children = this.Children;
            }
            if (_TagsSpecified) {
                output.Tags = this.Tags;
            }
            if (_ConnectivityPathSpecified) {
                output.ConnectivityPath = this.ConnectivityPath;
            }
            if (_EnabledSpecified) {
                output.Enabled = this.Enabled;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified) {
                output.Revision = this.Revision;
            }
            if (_IdSpecified) {
                output.Id = this.Id;
            }
            if (_AccessLogEnabledSpecified) {
                output.AccessLogEnabled = this.AccessLogEnabled;
            }
            // A null error list counts as no errors.
            var errors = output.Validate();
            if (errors != null && System.Linq.Enumerable.Any(errors)) {
                // Every error is written as a non-terminating InvalidArgument record with the
                // error object attached.
                foreach (var error in errors) {
                    this.WriteError(new ErrorRecord(new global::System.ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument,error));
                }
                // The terminating exception without a message stops output for this record after
                // all errors are reported.
                throw new global::System.ArgumentException();
            }
            this.WriteObject(output);
        }
    }
}
