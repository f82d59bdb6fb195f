using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BaseInterfaceGroup.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BaseInterfaceGroup.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-BaseInterfaceGroup">Initialize-BaseInterfaceGroup</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BaseInterfaceGroup", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BaseInterfaceGroup))]
    public class InitializeBaseInterfaceGroup: PSCmdlet
    {
        /// <summary>
        /// Every parameter is optional; the paired flags record which ones the caller actually
        /// bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision and the other value-type fields rely on their flags, because 0 is also the
        /// value when the parameter is omitted.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Members holds GatewayInterfaceReference entries; the list is kept by reference, not
        /// copied.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.GatewayInterfaceReference> _Members;
        private bool _MembersSpecified;
        /// <param name="Description">Description of this resource</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string Description
        {
            get => _Description;
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <param name="Self"></param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get => _Self;
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        /// <param name="DisplayName">Defaults to ID if not set</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string DisplayName
        {
            get => _DisplayName;
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        /// <param name="Children">Paginated list of all entities immediately below current entity in policy tree for selected view and realization state</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get => _Children;
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        /// <param name="Tags">Opaque identifiers meaningful to the API user</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get => _Tags;
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <param name="ResourceType">Schema for a policy gateway interface group.</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string ResourceType
        {
            get => _ResourceType;
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <param name="Revision">Generation ID, auto-incremented by the server for PATCH/PUT requests</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public int Revision
        {
            get => _Revision;
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        /// <param name="Id">Unique identifier of this resource</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string Id
        {
            get => _Id;
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        /// <param name="Members">Members that belong to this InterfaceGroup are expected to be of homogeneous types (as tied to interface resource_type)All policy objects that support it (logical interfaces and interface subnets at the moment) allow specifying if the type of an object to be specified implicitly or explicitly. type is specified at required field and is an enum.In overlay implicit types are discovered by the system. However, the user can make sure whether an object is really not present or haven't been garbage collected.Explicit types: LMstale which uses tn-* collection id.LMDeleted: which uses tn-* collection id. This restricts the kind of collection ids that are allowed and are meant to be used solely by the system.Supported implicit types (via type: LOCAL_MANAGER): **\nLogicalInterface, **\nLogicalSubnet**\nSupported explicit types (via type: REMOTE): **\nLMStaleInterface**\nLMStaleSubnet**\nLMDeletedInterface**\nLMDeletedSubnet</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.GatewayInterfaceReference> Members
        {
            get => _Members;
            // Binding Members, even to an empty list, marks it specified.
            set
            {
                _Members = value;
                _MembersSpecified = true;
            }
        }
        /// <summary>
        /// Creates a new BaseInterfaceGroup, validates it and writes it to the pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BaseInterfaceGroup");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.BaseInterfaceGroup();
            if (_DescriptionSpecified)
            {
                CreatedObject.Description = Description;
            }
            if (_SelfSpecified)
            {
                CreatedObject.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                CreatedObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                CreatedObject.Children = Children;
            }
            if (_TagsSpecified)
            {
                CreatedObject.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                CreatedObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                CreatedObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                CreatedObject.Id = Id;
            }
            if (_MembersSpecified)
            {
                CreatedObject.Members = Members;
            }
            // Validation runs on the newly constructed object.
            var CreatedObjectValidationResults = CreatedObject.Validate();
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                // Each failure becomes a separate InvalidArgument error with the validation result
                // attached as its target object.
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                // The cmdlet stops here, so an interface group that fails validation is never
                // written.
                throw new System.ArgumentException();
            }
            WriteObject(CreatedObject);
        }
    }
}
