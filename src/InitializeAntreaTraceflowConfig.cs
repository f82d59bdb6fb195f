namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System.Net.Http;
    using System.Net.Http.Headers;

    using EvteTo.Binding.OpenApi;
    using EvteTo.Binding.OpenApi.Model.Validation;

    using EvteTo.Bindings.Nsx.Policy;
    /// <summary>
    /// Object that represents Antrea Traceflow Config.
    /// </summary>
    /// <remarks>
    /// Whether the traceflow packet needs to be routed in the overlay network or directly between two Node interfaces. 
    ///If the source and the destination are in different Nodes and transport_type is not set, the packet will be 
    ///routed in the overlay network. Default value is "DROPPED_ONLY" for live-traffic traceflow and "ALL" for packet 
    ///injection traceflow.When dropped_only=true, Antrea won't report the Node that successfully receives the 
    ///traceflow packet.
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "AntreaTraceflowConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowConfig))]
    public class InitializeAntreaTraceflowConfig : PSCmdlet
    {
        /// <summary>
        /// Each parameter has a paired Specified flag that its setter sets to true, so an
        /// explicitly bound value can be told apart from the field's default.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _IsTransient;
        private bool _IsTransientSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData _Packet;
        private bool _PacketSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _DestinationExternalId;
        private bool _DestinationExternalIdSpecified;
        private string _SourceExternalId;
        private bool _SourceExternalIdSpecified;
        /// <summary>
        /// Revision is an int, so without its flag an unbound value and an explicit 0 would look
        /// the same.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _ContainerClusterId;
        private bool _ContainerClusterIdSpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            // The getter returns the stored field, which is null when the parameter was not bound.
            get
            {
                return this._Description;
            }

            // Any binding sets the flag, including an explicit $null or empty string.
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Indicates whether this resource is transient or not. Transient resources are not persisted to the database but 
        /// are instead stored in the in-memory information fabric cache.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool IsTransient
        {
            get
            {
                return this._IsTransient;
            }

            // A bound $false still counts as specified, because the flag records binding and not
            // the value.
            set
            {
                this._IsTransient = value;
                this._IsTransientSpecified = true;
            }
        }

        /// <summary>
        /// Self resource link
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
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

        /// <summary>
        /// Defines a friendly name of the resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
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

        /// <summary>
        /// Available only if include_mark_for_delete_objects is enabled. Read-only list of children, each containing 
        /// marked_for_delete and resource_type of the child, along with its Id and subtree in Policy tree.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }

            // The list reference is stored as given, so later changes to the caller's list are
            // visible through this field.
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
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

        /// <summary>
        /// Traceflow packet header format. It's used to construct the packet header for the traceflow. User can define the 
        /// L2 format and L3 format in this construct.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowPacketData Packet
        {
            get
            {
                return this._Packet;
            }

            set
            {
                this._Packet = value;
                this._PacketSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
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

        /// <summary>
        /// The external ID of the destination of the packet that can be kube-system/[kube-system-uid]/Service/[service-
        /// uid] or kube-system/[kube-system-uid]/Namespace/[namespace-uid]/Pod/[pod-uid]. destination_external_id is empty 
        /// in packet injection traceflow if target is not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DestinationExternalId
        {
            get
            {
                return this._DestinationExternalId;
            }

            set
            {
                this._DestinationExternalId = value;
                this._DestinationExternalIdSpecified = true;
            }
        }

        /// <summary>
        /// The external ID of the source of the packet that can be kube-system/[kube-system-uid]/Service/[service-uid] or 
        /// kube-system/[kube-system-uid]/Namespace/[namespace-uid]/Pod/[pod-uid].
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SourceExternalId
        {
            get
            {
                return this._SourceExternalId;
            }

            // SourceExternalId is a mandatory parameter, so PowerShell prompts or fails before
            // ProcessRecord runs if it is not bound.
            set
            {
                this._SourceExternalId = value;
                this._SourceExternalIdSpecified = true;
            }
        }

        /// <summary>
        /// The _revision property describes the current revision of the resource. To prevent clients from overwriting each 
        /// other's changes, PUT operations must include the current _revision of the resource, which clients should obtain 
        /// by issuing a GET operation. If the _revision provided in a PUT request is missing or stale, the operation will be 
        /// rejected.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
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

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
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
        /// Antrea cluster uid where the traceflow originates from
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ContainerClusterId
        {
            get
            {
                return this._ContainerClusterId;
            }

            // ContainerClusterId is mandatory, so PowerShell binds it before ProcessRecord runs.
            set
            {
                this._ContainerClusterId = value;
                this._ContainerClusterIdSpecified = true;
            }
        }

        /// <summary>
        /// Processes record.
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug line is written only when debug output is enabled for the pipeline.
            this.WriteDebug(
                    "Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => " +
                    "EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowConfig");

            // A new model instance is built for every pipeline record, so no state carries over
            // between records.
            EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowConfig result =
                    new EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowConfig();
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._IsTransientSpecified)
            {
                result.IsTransient = this.IsTransient;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._PacketSpecified)
            {
                result.Packet = this.Packet;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._DestinationExternalIdSpecified)
            {
                result.DestinationExternalId = this.DestinationExternalId;
            }
            if (this._SourceExternalIdSpecified)
            {
                result.SourceExternalId = this.SourceExternalId;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            if (this._ContainerClusterIdSpecified)
            {
                result.ContainerClusterId = this.ContainerClusterId;
            }

            // Validation runs on the model object, so the model's own rules decide which inputs
            // are rejected.
            IEnumerable<IValidationResult> validationFailures = result.Validate();
            // A null result is treated as no failures.
            if (validationFailures != null && validationFailures.Any())
            {
                // Each failure becomes its own non-terminating error, so every invalid field is
                // reported before the command stops.
                foreach (IValidationResult failure in validationFailures)
                {
                    this.WriteError(
                            new ErrorRecord(
                                    new System.ArgumentException(failure.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    failure));
                }

                // Throwing after the errors are written stops the command, so no object is emitted
                // for invalid input.
                throw new System.ArgumentException();
            }

            // The object is emitted only after validation has passed.
            this.WriteObject(result);
        }


    }
}
