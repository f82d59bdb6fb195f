/*
 * Builds a distributed VLAN connection model from PowerShell parameters, validates it and emits
 * it. Every parameter pairs a backing field with a Specified flag raised by its setter.
 * ProcessRecord creates a new model and copies only parameters whose flag is raised, so omitted
 * ones keep the model's own values. VlanId is the one mandatory parameter. If Validate returns any
 * result, each becomes a written error and the cmdlet throws; otherwise the model is written to
 * the pipeline.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "DistributedVlanConnection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DistributedVlanConnection))]
    public class InitializeDistributedVlanConnection : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false  )] 
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false  )] 
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// The gateway addresses arrive as plain strings. Nothing in this cmdlet parses or checks
        /// their format; that is left to the model's Validate.
        /// </summary>
        private List<string> _GatewayAddresses;
        private bool _GatewayAddressesSpecified;
        [Parameter(Mandatory = false  )] 
        public List<string> GatewayAddresses
        {
            get { return _GatewayAddresses; }
            set { _GatewayAddresses = value; _GatewayAddressesSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false  )] 
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false  )] 
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        /// <summary>
        /// PowerShell converts the argument to SubnetExtensionConnectionEnum during binding, so
        /// text that names no member fails before ProcessRecord runs. When the parameter is
        /// omitted, the field holds the enum's default and is not copied.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.DistributedVlanConnection.SubnetExtensionConnectionEnum _SubnetExtensionConnection;
        private bool _SubnetExtensionConnectionSpecified;
        [Parameter(Mandatory = false  )] 
        public EvteTo.Bindings.Nsx.Policy.Model.DistributedVlanConnection.SubnetExtensionConnectionEnum SubnetExtensionConnection
        {
            get { return _SubnetExtensionConnection; }
            set { _SubnetExtensionConnection = value; _SubnetExtensionConnectionSpecified = true; }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false  )] 
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        /// <summary>
        /// VlanId is a long, and -VlanId 0 is a bound value like any other. The model's Validate,
        /// not this cmdlet, decides which IDs are acceptable.
        /// </summary>
        private long _VlanId;
        private bool _VlanIdSpecified;
        /// <summary>
        /// Because VlanId is mandatory, it must be bound before ProcessRecord runs, so
        /// _VlanIdSpecified is true on every run that reaches the copies.
        /// </summary>
        [Parameter(Mandatory = true  )] 
        public long VlanId
        {
            get { return _VlanId; }
            set { _VlanId = value; _VlanIdSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false  )] 
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// RestrictedAvailability takes a VlanAvailability object whole, and the cmdlet assigns it
        /// to the model without inspecting it.
        /// </summary>
        private VlanAvailability _RestrictedAvailability;
        private bool _RestrictedAvailabilitySpecified;
        [Parameter(Mandatory = false  )] 
        public VlanAvailability RestrictedAvailability
        {
            get { return _RestrictedAvailability; }
            set { _RestrictedAvailability = value; _RestrictedAvailabilitySpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false  )] 
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false  )] 
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// A list passed with no entries still raises its flag and is assigned. That differs from
        /// omitting the parameter, where the model keeps its initial value.
        /// </summary>
        private List<string> _AssociatedIpBlockPaths;
        private bool _AssociatedIpBlockPathsSpecified;
        [Parameter(Mandatory = false  )] 
        public List<string> AssociatedIpBlockPaths
        {
            get { return _AssociatedIpBlockPaths; }
            set { _AssociatedIpBlockPaths = value; _AssociatedIpBlockPathsSpecified = true; }
        }

        /// <summary>
        /// Runs after binding: copy flagged values onto a new model, validate that model, then
        /// either throw or write it. Emitting before validation would send out an unchecked object.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(String.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.DistributedVlanConnection"));
            var model = new EvteTo.Bindings.Nsx.Policy.Model.DistributedVlanConnection();
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_GatewayAddressesSpecified)
            {
                model.GatewayAddresses = GatewayAddresses;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_SubnetExtensionConnectionSpecified)
            {
                model.SubnetExtensionConnection = SubnetExtensionConnection;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            // This guard passes on every run that gets here, because VlanId is mandatory. It keeps
            // the same flagged form as the optional properties.
            if (_VlanIdSpecified)
            {
                model.VlanId = VlanId;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_RestrictedAvailabilitySpecified)
            {
                model.RestrictedAvailability = RestrictedAvailability;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }
            if (_AssociatedIpBlockPathsSpecified)
            {
                model.AssociatedIpBlockPaths = AssociatedIpBlockPaths;
            }

            var results = model.Validate();
            // A null result and an empty result both mean the model passed.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // One error is written per validation result, each tagged InvalidArgument with
                    // the result as target object, before anything terminates. The caller
                    // therefore sees the full list.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception carries no message; it stops the cmdlet so the failed model
                // is never written.
                throw new ArgumentException();
            }
            this.WriteObject(model);
        }
    }
}
