namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using global::System.Collections.Generic;
    using global::System.Management.Automation;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    
    ///<summary>Load Balancer SSL Profile</summary>
    ///<remarks>
    ///An SSL profile is used to define reusable SSL configuration parameters for backend
    ///server-side SSL.
    ///</remarks>
    [Cmdlet("Initialize","LBServerSslProfile")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfile))]
    public class InitializeLBServerSslProfile : PSCmdlet {
        /// <summary>
        /// Protocols, ciphers and the cipher group label are typed with the client SSL profile's
        /// enums even though this cmdlet builds a server profile.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.ProtocolsEnum> _Protocols;
        private bool _ProtocolsSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.CipherGroupLabelEnum _CipherGroupLabel;
        private bool _CipherGroupLabelSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// List parameters stay null when not bound. A bound empty list still sets its flag, so
        /// empty and absent stay distinguishable.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.CiphersEnum> _Ciphers;
        private bool _CiphersSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is a plain int, so 0 is a legal bound value; only the flag shows whether it was
        /// supplied.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// As with the other bool parameters, an explicit false sets the flag just as true does.
        /// </summary>
        private bool _SessionCacheEnabled;
        private bool _SessionCacheEnabledSpecified;
        private string _Id;
        private bool _IdSpecified;

        ///<summary>SSL Protocol</summary>
        ///<remarks>
        ///Secure Sockets Layer(SSL) protocol used for handshake.
        ///</remarks>
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.ProtocolsEnum> Protocols {
            get {
                return this._Protocols;
            }
            set {
                this._Protocols = value;
                this._ProtocolsSpecified = true;
            }
        }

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

        ///<summary>Cipher group</summary>
        ///<remarks>
        ///SSL Cipher group chosen
        ///</remarks>
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.CipherGroupLabelEnum CipherGroupLabel {
            get {
                return this._CipherGroupLabel;
            }
            set {
                this._CipherGroupLabel = value;
                this._CipherGroupLabelSpecified = true;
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

        ///<summary>Ordered Cipher Talbe</summary>
        ///<remarks>
        ///Ordered list of ciphers. This is an ignored input when cipher_group_label is set. If
        ///cipher_group_label is not set or empty, this is a required input.
        ///</remarks>
        [Parameter(Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.CiphersEnum> Ciphers {
            get {
                return this._Ciphers;
            }
            set {
                this._Ciphers = value;
                this._CiphersSpecified = true;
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

        ///<summary>SSL Session Cache</summary>
        ///<remarks>
        ///If enabled, SSL resume sessions using session cache.
        ///</remarks>
        [Parameter(Mandatory = false)]
        public bool SessionCacheEnabled {
            get {
                return this._SessionCacheEnabled;
            }
            set {
                this._SessionCacheEnabled = value;
                this._SessionCacheEnabledSpecified = true;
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

        /// <summary>
        /// Constructs the profile, validates it, and writes it only when validation reports no
        /// errors.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfile");
            global::EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfile output = new global::EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfile();
            if (_ProtocolsSpecified) {
                output.Protocols = this.Protocols;
            }
            if (_DescriptionSpecified) {
                output.Description = this.Description;
            }
            if (_SelfSpecified) {
                output.Self = this.Self;
            }
            if (_CipherGroupLabelSpecified) {
                output.CipherGroupLabel = this.CipherGroupLabel;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified) {
                output.Children = this.Children;
            }
            if (_TagsSpecified) {
                output.Tags = this.Tags;
            }
            if (_CiphersSpecified) {
                output.Ciphers = this.Ciphers;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified) {
                output.Revision = this.Revision;
            }
            if (_SessionCacheEnabledSpecified) {
                output.SessionCacheEnabled = this.SessionCacheEnabled;
            }
            if (_IdSpecified) {
                output.Id = this.Id;
            }
            // A null error list is taken to mean the object is valid.
            var errors = output.Validate();
            if (errors != null && System.Linq.Enumerable.Any(errors)) {
                // Each error becomes a separate InvalidArgument record carrying the error as its
                // target object.
                foreach (var error in errors) {
                    this.WriteError(new ErrorRecord(new global::System.ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument,error));
                }
                // The message-less exception ends the cmdlet for this record after the errors are
                // reported, so nothing is written for an invalid profile.
                throw new global::System.ArgumentException();
            }
            this.WriteObject(output);
        }
    }
}
