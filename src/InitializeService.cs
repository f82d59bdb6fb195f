/*
 * Assembles a Service model object from up to ten optional parameters and writes it to the
 * pipeline. Every parameter property stores its value and raises a paired Specified flag.
 * ProcessRecord copies a value onto a new Service only when its flag is set, so any omitted
 * parameter keeps the model's initial value. The object is then validated: if Validate returns any
 * result, each one is written as an error and an exception ends the call; otherwise the object is
 * emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Host-based Service such as Guest Introspection, Network
    /// Introspection etc… which can be fulfilled using partners.</summary>
    [CmdletAttribute(
        VerbsData.Initialize, 
        "Service"
    )]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Service))]
    public class InitializeService : PSCmdlet {

        /// <summary>
        /// Fields come in value/flag pairs, and each flag is raised only inside the matching
        /// property setter.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// ServiceEntries, Children and Tags take lists of other model objects, which other
        /// Initialize cmdlets in this namespace such as Initialize-ServiceEntry can build.
        /// </summary>
        private List<ServiceEntry> _ServiceEntries;
        private bool _ServiceEntriesSpecified;
        private string _ServiceType;
        private bool _ServiceTypeSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int whose default 0 looks the same as an explicit 0; _RevisionSpecified
        /// lets ProcessRecord copy a deliberate -Revision 0 and skip the value when the parameter
        /// is omitted.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>Description of this service.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string Description {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>Link to this resource</summary>
        [Parameter(
            Mandatory = false)
        ]
        public SelfResourceLink Self {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>List of service entries defining reference/s to partner’s
         /// service type.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<ServiceEntry> ServiceEntries {
            get
            {
                return this._ServiceEntries;
            }
            set
            {
                this._ServiceEntries = value;
                this._ServiceEntriesSpecified = true;
            }
        }

        /// <summary>Service type for this instance.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string ServiceType {
            get
            {
                return this._ServiceType;
            }
            set
            {
                this._ServiceType = value;
                this._ServiceTypeSpecified = true;
            }
        }

        /// <summary>Defines a friendly resource name.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string DisplayName {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>Intent-specific attributes which must be part of serialization as
         /// part of the parent API call.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<ChildPolicyConfigResource> Children {
            get
            {
                return this._Children;
            }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        /// <summary>Opaque identifiers meaningful to the API user.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<Tag> Tags {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>The type of the resource.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string ResourceType {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>The _revision property describes the current revision of the
         /// resource. To prevent clients from overwriting each other's
         /// changes, PUT operations must include the current _revision of the
         /// resource, which clients should obtain by issuing a GET operation.
         /// If the _revision provided in a PUT request is missing or stale, the
         /// operation will be rejected.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public int Revision {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                // For example, -Revision 5 stores 5 and raises the flag, so ProcessRecord sets
                // resService.Revision to 5; with no -Revision the model's own value stays.
                this._RevisionSpecified = true;
            }
        }

        /// <summary>Unique identifier of this resource.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public string Id {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Runs after PowerShell has bound the parameters, so the flags already show which setters
        /// ran.
        /// </summary>
        protected override void ProcessRecord() {

            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Service");
            EvteTo.Bindings.Nsx.Policy.Model.Service resService = new EvteTo.Bindings.Nsx.Policy.Model.Service();
            // Ten independent guarded copies; none of them reads another, so omitting any one
            // parameter affects only its own property.
            if (this._DescriptionSpecified) {
                resService.Description = this.Description;
            }
            if (this._SelfSpecified) {
                resService.Self = this.Self;
            }
            if (this._ServiceEntriesSpecified) {
                resService.ServiceEntries = this.ServiceEntries;
            }
            if (this._ServiceTypeSpecified) {
                resService.ServiceType = this.ServiceType;
            }
            if (this._DisplayNameSpecified) {
                resService.DisplayName = this.DisplayName;
            }
            // Null is a legal bound value here: an explicit $null list raises the flag and is
            // copied as null.
            if (this._ChildrenSpecified) {
                resService.Children = this.Children;
            }
            if (this._TagsSpecified) {
                resService.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified) {
                resService.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified) {
                resService.Revision = this.Revision;
            }
            if (this._IdSpecified) {
                resService.Id = this.Id;
            }


            // Validate runs once on the complete object after every copy has been made.
            var results = resService.Validate();
            // Null or empty results count as success; otherwise all messages are reported first as
            // InvalidArgument errors, each targeting its result, and then the throw prevents
            // WriteObject.
            if ((results != null) && results.Any())  {
                foreach (var result in results)  {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(resService);
        }
    }
}
