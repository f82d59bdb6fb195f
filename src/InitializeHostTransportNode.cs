using System;
using System.Linq;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Builds a HostTransportNode, validates it, and writes it to the pipeline. NodeDeploymentInfo
    /// can be piped in, and ProcessRecord runs once for each piped item.
    /// </summary>
    [Cmdlet("Initialize", "HostTransportNode", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(HostTransportNode))]
    public class InitializeHostTransportNode : PSCmdlet
    {
        /// <summary>
        /// Gets or Sets NodeDeploymentInfo
        /// </summary>
        [Parameter(ValueFromPipeline = true)]
        public FabricHostNode NodeDeploymentInfo
        {
            get
            {
                return _NodeDeploymentInfo;
            }
            set
            {
                _NodeDeploymentInfo = value;
                _NodeDeploymentInfoSpecified = true;
            }
        }
        private FabricHostNode _NodeDeploymentInfo;
        /// <summary>
        /// The Specified flags record which parameters were bound. An explicitly passed null or
        /// zero still counts as given.
        /// </summary>
        private bool _NodeDeploymentInfoSpecified;
        /// <summary>
        /// Description for this resource.
        /// </summary>
        [Parameter]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Host switch specification
        /// </summary>
        [Parameter]
        public HostSwitchSpec HostSwitchSpec
        {
            get
            {
                return _HostSwitchSpec;
            }
            set
            {
                _HostSwitchSpec = value;
                _HostSwitchSpecSpecified = true;
            }
        }
        private HostSwitchSpec _HostSwitchSpec;
        private bool _HostSwitchSpecSpecified;
        /// <summary>
        /// Gets or Sets Self
        /// </summary>
        [Parameter]
        public SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Identifier to an existing discovered node(fabric/discovered-nodes). Created input will look like {\&quot;discovered_node_id\&quot; : \&quot;InternalDiscoveredNodeID\&quot;} and display_name and external_id would be auto populated from discovered node. If given, NodeDeploymentInfo should be empty.
        /// </summary>
        [Parameter]
        public string DiscoveredNodeIdForCreate
        {
            get
            {
                return _DiscoveredNodeIdForCreate;
            }
            set
            {
                _DiscoveredNodeIdForCreate = value;
                _DiscoveredNodeIdForCreateSpecified = true;
            }
        }
        private string _DiscoveredNodeIdForCreate;
        private bool _DiscoveredNodeIdForCreateSpecified;
        /// <summary>
        /// Defines a friendly name for the resource. Non-unique, mutable, optional. If not specified, name field from the hosttransportnode whentransport node is attached to compute collection is used as value for display_name.
        /// </summary>
        [Parameter]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter]
        public List<ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter]
        public List<Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// The type of this resource.
        /// </summary>
        [Parameter]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// The _revision property describes the current revision of the resource. To prevent clients from overwriting each other&#39;s changes, PATCH operations require that the client provide the _revision property, and the server rejects PATCH requests if the _revision number does not match the current revision on the server.
        /// </summary>
        [Parameter]
        public int Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        /// <summary>
        /// Revision is an int whose unset value is 0. The flag separates an explicit 0 from an
        /// unbound parameter.
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>
        /// Unique identifier of this resource.
        /// </summary>
        [Parameter]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostTransportNode");

            // A new object per record, so consecutive pipeline items never share state.
            var HostTransportNode = new EvteTo.Bindings.Nsx.Policy.Model.HostTransportNode();
            if (_NodeDeploymentInfoSpecified)
            {
                HostTransportNode.NodeDeploymentInfo = NodeDeploymentInfo;
            }
            if (_DescriptionSpecified)
            {
                HostTransportNode.Description = Description;
            }
            if (_HostSwitchSpecSpecified)
            {
                HostTransportNode.HostSwitchSpec = HostSwitchSpec;
            }
            if (_SelfSpecified)
            {
                HostTransportNode.Self = Self;
            }
            if (_DiscoveredNodeIdForCreateSpecified)
            {
                HostTransportNode.DiscoveredNodeIdForCreate = DiscoveredNodeIdForCreate;
            }
            if (_DisplayNameSpecified)
            {
                HostTransportNode.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                HostTransportNode.Children = Children;
            }
            if (_TagsSpecified)
            {
                HostTransportNode.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                HostTransportNode.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                HostTransportNode.Revision = Revision;
            }
            if (_IdSpecified)
            {
                HostTransportNode.Id = Id;
            }

            var ValidationResults = HostTransportNode.Validate();
            // A null result and an empty result are both treated as success.
            if (ValidationResults != null && ValidationResults.Any())
            {
                foreach (var ValidationResult in ValidationResults)
                {
                    // Each failure becomes its own InvalidArgument error record that carries the
                    // validation result as its target object, so callers can inspect which member
                    // failed.
                    WriteError(new ErrorRecord(new ArgumentException(ValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, ValidationResult)); 
                }

                // Ends processing of this record after reporting. Nothing is written to output for
                // an invalid node.
                throw new ArgumentException();
            }

            WriteObject(HostTransportNode);
        }
    }
}
