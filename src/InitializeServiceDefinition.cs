/*
 * Builds a ServiceDefinition model object from fifteen parameters and writes it to the pipeline.
 * Functionalities, VendorId and Implementations are mandatory; the other twelve parameters are
 * optional. Every setter stores the value and raises a paired Specified flag, and ProcessRecord
 * copies onto a fresh model only the values whose flags are set, so omitted parameters keep the
 * model's initial values. The model's Validate result decides the outcome: any result produces
 * error records and an exception, otherwise the object is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Abstract service definition defines service type based on what is
    /// being onboarded.</summary>
    [CmdletAttribute(
        VerbsData.Initialize, 
        "ServiceDefinition"
    )]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ServiceDefinition))]
    public class InitializeServiceDefinition : PSCmdlet {

        /// <summary>
        /// Every field has a companion Specified flag that only its setter raises; ProcessRecord
        /// reads nothing else to decide what to copy.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Functionalities, Transports, AttachmentPoint and Implementations are lists of enum
        /// values nested in ServiceDefinition, so PowerShell converts the caller's names to those
        /// enums during binding.
        /// </summary>
        private List<ServiceDefinition.FunctionalitiesEnum> _Functionalities;
        private bool _FunctionalitiesSpecified;
        /// <summary>
        /// VendorId is mandatory, so by PowerShell's default rules for mandatory parameters it
        /// cannot be bound to null or an empty string.
        /// </summary>
        private string _VendorId;
        private bool _VendorIdSpecified;
        private List<ServiceDefinition.TransportsEnum> _Transports;
        private bool _TransportsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private List<ServiceDefinition.AttachmentPointEnum> _AttachmentPoint;
        private bool _AttachmentPointSpecified;
        private List<ServiceDefinition.ImplementationsEnum> _Implementations;
        private bool _ImplementationsSpecified;
        /// <summary>
        /// Revision is an int whose 0 default is ambiguous; the flag lets an explicit -Revision 0
        /// be copied while an omitted one is skipped.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// ServiceCapability and ServiceDeploymentSpec are nested model objects, usually made with
        /// Initialize-ServiceCapability and Initialize-ServiceDeploymentSpec.
        /// </summary>
        private ServiceCapability _ServiceCapability;
        private bool _ServiceCapabilitySpecified;
        private ServiceDeploymentSpec _ServiceDeploymentSpec;
        private bool _ServiceDeploymentSpecSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// The enum field starts at the enum's zero value; without its flag that value would be
        /// indistinguishable from a chosen one, so it is copied only when -OnFailurePolicy was
        /// given.
        /// </summary>
        private ServiceDefinition.OnFailurePolicyEnum _OnFailurePolicy;
        private bool _OnFailurePolicySpecified;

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

        /// <summary>list of service functionalities that partner onboards against
         /// ${product} platform.</summary>
        [Parameter(
            Mandatory = true)
        ]
        public List<ServiceDefinition.FunctionalitiesEnum> Functionalities {
            get
            {
                return this._Functionalities;
            }
            // Functionalities is mandatory, so by PowerShell's default rules for mandatory
            // parameters an empty list or a null value is rejected at binding, before this setter
            // runs.
            set
            {
                this._Functionalities = value;
                this._FunctionalitiesSpecified = true;
            }
        }

        /// <summary>A unique identification specified by partners to identify their
         /// vendor.</summary>
        [Parameter(
            Mandatory = true)
        ]
        public string VendorId {
            get
            {
                return this._VendorId;
            }
            set
            {
                this._VendorId = value;
                this._VendorIdSpecified = true;
            }
        }

        /// <summary>list of supported transports (Eg. NSH) partner service uses in
         /// data path service insertion.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<ServiceDefinition.TransportsEnum> Transports {
            get
            {
                return this._Transports;
            }
            set
            {
                this._Transports = value;
                this._TransportsSpecified = true;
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

        /// <summary>list of service insertion attachment points</summary>
        [Parameter(
            Mandatory = false)
        ]
        public List<ServiceDefinition.AttachmentPointEnum> AttachmentPoint {
            get
            {
                return this._AttachmentPoint;
            }
            set
            {
                this._AttachmentPoint = value;
                this._AttachmentPointSpecified = true;
            }
        }

        /// <summary>List of service insertion mechanisms that partner supports.</summary>
        [Parameter(
            Mandatory = true)
        ]
        public List<ServiceDefinition.ImplementationsEnum> Implementations {
            // Implementations is mandatory in the same way as Functionalities, so a successful
            // call always binds a non-empty list here.
            get
            {
                return this._Implementations;
            }
            set
            {
                this._Implementations = value;
                this._ImplementationsSpecified = true;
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
                this._RevisionSpecified = true;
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

        /// <summary>Service capabilities provided by the service</summary>
        [Parameter(
            Mandatory = false)
        ]
        public ServiceCapability ServiceCapability {
            get
            {
                return this._ServiceCapability;
            }
            set
            {
                this._ServiceCapability = value;
                this._ServiceCapabilitySpecified = true;
            }
        }

        /// <summary>Service deployment related spec</summary>
        [Parameter(
            Mandatory = false)
        ]
        public ServiceDeploymentSpec ServiceDeploymentSpec {
            get
            {
                return this._ServiceDeploymentSpec;
            }
            set
            {
                this._ServiceDeploymentSpec = value;
                this._ServiceDeploymentSpecSpecified = true;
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

        /// <summary>Failure policy of the service.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public ServiceDefinition.OnFailurePolicyEnum OnFailurePolicy {
            get
            {
                return this._OnFailurePolicy;
            }
            set
            {
                this._OnFailurePolicy = value;
                this._OnFailurePolicySpecified = true;
            }
        }

        /// <summary>
        /// Called after binding has finished, so all the flags already mark which parameters were
        /// supplied.
        /// </summary>
        protected override void ProcessRecord() {

            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceDefinition");
            EvteTo.Bindings.Nsx.Policy.Model.ServiceDefinition resServiceDefinition = new EvteTo.Bindings.Nsx.Policy.Model.ServiceDefinition();
            // Fifteen guarded copies, each reading only its own flag and value, so the order of
            // the copies does not change which properties end up set.
            if (this._DescriptionSpecified) {
                resServiceDefinition.Description = this.Description;
            }
            if (this._FunctionalitiesSpecified) {
                resServiceDefinition.Functionalities = this.Functionalities;
            }
            if (this._VendorIdSpecified) {
                resServiceDefinition.VendorId = this.VendorId;
            }
            if (this._TransportsSpecified) {
                resServiceDefinition.Transports = this.Transports;
            }
            if (this._ResourceTypeSpecified) {
                resServiceDefinition.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                resServiceDefinition.Self = this.Self;
            }
            if (this._AttachmentPointSpecified) {
                resServiceDefinition.AttachmentPoint = this.AttachmentPoint;
            }
            if (this._ImplementationsSpecified) {
                // Implementations, like the other mandatory values, is still guarded by its flag,
                // even though binding has already guaranteed that it was supplied.
                resServiceDefinition.Implementations = this.Implementations;
            }
            if (this._RevisionSpecified) {
                resServiceDefinition.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified) {
                resServiceDefinition.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                resServiceDefinition.Id = this.Id;
            }
            if (this._ServiceCapabilitySpecified) {
                resServiceDefinition.ServiceCapability = this.ServiceCapability;
            }
            if (this._ServiceDeploymentSpecSpecified) {
                resServiceDefinition.ServiceDeploymentSpec = this.ServiceDeploymentSpec;
            }
            if (this._TagsSpecified) {
                resServiceDefinition.Tags = this.Tags;
            }
            if (this._OnFailurePolicySpecified) {
                // For example, with -OnFailurePolicy omitted the flag stays false and the model
                // keeps its initial failure policy rather than the enum's zero value.
                resServiceDefinition.OnFailurePolicy = this.OnFailurePolicy;
            }


            // Validation happens once, on the fully populated object, so checks that involve
            // several properties see their final values.
            var results = resServiceDefinition.Validate();
            // Null or empty results mean success; otherwise every message is written as an
            // InvalidArgument error targeting its result, and the exception ensures no object
            // reaches the pipeline.
            if ((results != null) && results.Any())  {
                foreach (var result in results)  {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(resServiceDefinition);
        }
    }
}
