using System;
using System.Linq;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Builds a HostTransportNodeCollection, validates it, and writes it to the pipeline.
    /// ComputeCollectionId is the only mandatory parameter, so PowerShell prompts for it or rejects
    /// the call when it is missing.
    /// </summary>
    [Cmdlet("Initialize", "HostTransportNodeCollection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(HostTransportNodeCollection))]
    public class InitializeHostTransportNodeCollection : PSCmdlet
    {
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
        /// <summary>
        /// Each Specified flag is set whenever its setter runs. An explicitly passed null, false or
        /// 0 is therefore distinguishable from an omitted parameter.
        /// </summary>
        private bool _DescriptionSpecified;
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
        /// compute collection id
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ComputeCollectionId
        {
            get
            {
                return _ComputeCollectionId;
            }
            set
            {
                _ComputeCollectionId = value;
                _ComputeCollectionIdSpecified = true;
            }
        }
        private string _ComputeCollectionId;
        /// <summary>
        /// Because the parameter is mandatory, this flag is always true by the time ProcessRecord
        /// runs.
        /// </summary>
        private bool _ComputeCollectionIdSpecified;
        /// <summary>
        /// Defines a friendly name for the resource. Non-unique, mutable, optional. If not specified, display name for transport node collection would be compute collection name.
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
        /// Configuration of profile used to migrate from VDS LACP to NSX teaming policy. This configuration will only be applied for VDS version 5.5 and above when LACP is active on VDS.
        /// </summary>
        [Parameter]
        public List<LacpMigrationConfig> MigrationToLag
        {
            get
            {
                return _MigrationToLag;
            }
            set
            {
                _MigrationToLag = value;
                _MigrationToLagSpecified = true;
            }
        }
        private List<LacpMigrationConfig> _MigrationToLag;
        private bool _MigrationToLagSpecified;
        /// <summary>
        /// Opaque identifiers meaningful to the API user.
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
        /// For transport node collection with compute manager = vCenter, this format can specify the sub cluster level configurations. If transport node collection with vCenter has sub cluster configuration, then clusters which are not specified as part of the sub cluster configuration will not be considered for transport node collection and will not be configured with overlay transport zone. Out of the box day 0 templates should be applied for the sub clusters without transport node templates if any. Currently, only a sub cluster referring to a transport node profile is supported. Inline transport node spec or transport node template spec is not supported.  Following combinations of host transport node collection creation and its implications regarding the changes in clusters already attached to transport zone.&lt;br&gt;  1. When array is empty  In this case, all clusters of fabric compute collection would get attached to transport node collection. If any clusters of fabric compute collection are already attached to transport zone, then changes would be as below  a) When already attached to a different transport-node-collection then that transport-node-collection would be deleted as part of this change and all clusters would be attached  b) When already attached to same transport node collection or no transport node collection, then corresponding user configured values would be overwritten  &lt;br&gt;  2. When array contain transport node profile   In this case, all clusters of fabric compute collection would get attached to transport node collection. If any clusters of fabric compute collection is already attached to transport zone, then changes would be as below  a) When already attached to a different transport node collection, then existing collection would be deleted and all clusters would be attached  b) When already attached to same transport node collection or no transport node collection, then corresponding user configured values would be overwritten  &lt;br&gt;  3. When array doesn&#39;t contains mentioning about “Fabric_compute_collections”  In this case, clusters of fabric compute collection would not get attached to transport-node-collection, but any changes made to existing transport-node-collection would be applied.  &lt;br&gt;  4. When array contains “fabric_compute_collections” but no transport node profile.  Not valid case - invalid.
        /// </summary>
        [Parameter]
        public List<SubClusterConfig> SubClusterConfig
        {
            get
            {
                return _SubClusterConfig;
            }
            set
            {
                _SubClusterConfig = value;
                _SubClusterConfigSpecified = true;
            }
        }
        private List<SubClusterConfig> _SubClusterConfig;
        private bool _SubClusterConfigSpecified;
        /// <summary>
        /// Transport node profile identifier.
        /// </summary>
        [Parameter]
        public string TransportNodeProfileId
        {
            get
            {
                return _TransportNodeProfileId;
            }
            set
            {
                _TransportNodeProfileId = value;
                _TransportNodeProfileIdSpecified = true;
            }
        }
        private string _TransportNodeProfileId;
        private bool _TransportNodeProfileIdSpecified;
        /// <summary>
        /// The NSX resource path of the NetworkSpan resource. This resource currently defines the boundary for VNI/TNI allocations. Only one NetworkSpan of the NSX_VNI_POOL may be referred to by this resource. Updates via PATCH are allowed. In addition, if the field is set when the Transport Node Collection result has been &#39;orphaned&#39; by the VC cluster no longer exists, or the VC cluster has been moved to a Global Manager and the site does not have the span available, then the field may also be cleared via PATCH. Otherwise, the field is immutable.
        /// </summary>
        [Parameter]
        public List<string> NetworkSpanPaths
        {
            get
            {
                return _NetworkSpanPaths;
            }
            set
            {
                _NetworkSpanPaths = value;
                _NetworkSpanPathsSpecified = true;
            }
        }
        private List<string> _NetworkSpanPaths;
        private bool _NetworkSpanPathsSpecified;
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
        /// If specified then this will enable NSX-T Logical Switch DVPortGroups to be auto-plumbed on DVS
        /// </summary>
        [Parameter]
        public bool EnableNsxOnDvpg
        {
            get
            {
                return _EnableNsxOnDvpg;
            }
            set
            {
                _EnableNsxOnDvpg = value;
                _EnableNsxOnDvpgSpecified = true;
            }
        }
        private bool _EnableNsxOnDvpg;
        /// <summary>
        /// A bool parameter defaults to false, so this flag is the only way to tell an explicit
        /// false apart from not passing the switch at all.
        /// </summary>
        private bool _EnableNsxOnDvpgSpecified;
        /// <summary>
        /// Read only value which gets set to true only if Nvds switches are present in the Cluster/Transport Node Profile.
        /// </summary>
        [Parameter]
        public bool HasNvds
        {
            get
            {
                return _HasNvds;
            }
            set
            {
                _HasNvds = value;
                _HasNvdsSpecified = true;
            }
        }
        private bool _HasNvds;
        /// <summary>
        /// Same reasoning as EnableNsxOnDvpg: false alone cannot show whether HasNvds was supplied.
        /// </summary>
        private bool _HasNvdsSpecified;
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
        /// Revision defaults to 0. The flag separates an explicit 0 from an unbound parameter.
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostTransportNodeCollection");

            // A new object per record, so nothing is shared between pipeline items.
            var HostTransportNodeCollection = new EvteTo.Bindings.Nsx.Policy.Model.HostTransportNodeCollection();
            if (_DescriptionSpecified)
            {
                HostTransportNodeCollection.Description = Description;
            }
            if (_SelfSpecified)
            {
                HostTransportNodeCollection.Self = Self;
            }
            if (_ComputeCollectionIdSpecified)
            {
                HostTransportNodeCollection.ComputeCollectionId = ComputeCollectionId;
            }
            if (_DisplayNameSpecified)
            {
                HostTransportNodeCollection.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                HostTransportNodeCollection.Children = Children;
            }
            if (_MigrationToLagSpecified)
            {
                HostTransportNodeCollection.MigrationToLag = MigrationToLag;
            }
            if (_TagsSpecified)
            {
                HostTransportNodeCollection.Tags = Tags;
            }
            if (_SubClusterConfigSpecified)
            {
                HostTransportNodeCollection.SubClusterConfig = SubClusterConfig;
            }
            if (_TransportNodeProfileIdSpecified)
            {
                HostTransportNodeCollection.TransportNodeProfileId = TransportNodeProfileId;
            }
            if (_NetworkSpanPathsSpecified)
            {
                HostTransportNodeCollection.NetworkSpanPaths = NetworkSpanPaths;
            }
            if (_ResourceTypeSpecified)
            {
                HostTransportNodeCollection.ResourceType = ResourceType;
            }
            if (_EnableNsxOnDvpgSpecified)
            {
                HostTransportNodeCollection.EnableNsxOnDvpg = EnableNsxOnDvpg;
            }
            if (_HasNvdsSpecified)
            {
                HostTransportNodeCollection.HasNvds = HasNvds;
            }
            if (_RevisionSpecified)
            {
                HostTransportNodeCollection.Revision = Revision;
            }
            if (_IdSpecified)
            {
                HostTransportNodeCollection.Id = Id;
            }

            var ValidationResults = HostTransportNodeCollection.Validate();
            // A null result and an empty result both count as valid.
            if (ValidationResults != null && ValidationResults.Any())
            {
                foreach (var ValidationResult in ValidationResults)
                {
                    // Every failure is written before stopping, giving the user the complete list
                    // in one run. The validation result is attached as the error's target object.
                    WriteError(new ErrorRecord(new ArgumentException(ValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, ValidationResult)); 
                }

                // Stops the record so that an invalid collection is never written to output.
                throw new ArgumentException();
            }

            WriteObject(HostTransportNodeCollection);
        }
    }
}
