using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cluster control plane node status
    /// </summary>
    /// <remarks>
    /// 
    ///             &lt;p&gt; 
    ///             &lt;strong&gt;Deprecated&lt;/strong&gt;
    ///             &lt;blockquote&gt;
    ///              Since NSX-T Data Center 3.0.0.&lt;p&gt;
    ///              Do not use, will be removed in future
    ///             &lt;/blockquote&gt;
    ///             &lt;/p&gt; 
    ///             ClusterControlPlane contains the information about the control
    ///             plane including its version and the list of nodes.
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ClusterControlPlane", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ClusterControlPlane))]
    public class InitializeClusterControlPlane : PSCmdlet {

        /// <summary>
        /// <para type="description">Description of this resource (Optional)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            // Each setter also raises a matching Specified flag, so a parameter left off the
            // command line can be told apart from one given its default value, such as null or an
            // empty string.
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }

        }
        /// <summary>
        /// Holds whatever the caller bound, including null; only the flag below records that
        /// binding happened.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">The server will populate this field when returing the resource. Ignored on PUT and POST.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }

        }
        /// <summary>
        /// Bound like every other parameter here, through the setter that raises the flag below.
        /// </summary>
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Display name of this resource (Optional)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }

        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Intent objects typically contain a subset of the overall policy tree.
        /// These objects can be nested recursively until the leaf object is the object
        /// being configured.  To add children in a hierarchical intent, configure the
        /// children attributes.  Typically, when retrieving an intent, it will have a
        /// children element.  This element will reflect all configured objects at all
        /// levels beneath its immediate children.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }

        }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user (Optional)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }

        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">A hint of the resource type to which children objects belong. If the resourceType
        /// hint is provided, the children objects must conform to the corresponding
        /// schema in the hint. (Optional)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }

        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">The _revision property describes the current revision of the resource. To prevent
        /// clients from overwriting each other's changes, PUT operations must include the
        /// current _revision of the resource, which clients should obtain by issuing a GET
        /// operation. If the _revision provided in a PUT request is missing or stale, the
        /// operation will be rejected. (Optional for PUT)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            // Because int defaults to 0, only the flag below distinguishes an explicit revision of
            // 0 from no revision at all.
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }

        }
        /// <summary>
        /// Stays 0 until PowerShell binds the parameter; the flag below records whether that
        /// happened.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Node type could be manager, controller, .. etc</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public ClusterControlPlane.NodeTypeEnum NodeType {
            // An enum also defaults to its zero member, so the flag below carries whether NodeType
            // was given.
            get { return _NodeType; }
            set {
                _NodeType = value;
                _NodeTypeSpecified = true;
            }

        }
        private ClusterControlPlane.NodeTypeEnum _NodeType;
        private bool _NodeTypeSpecified;

        /// <summary>
        /// <para type="description">Unique Identifier of the node Deprecated; becomes same as id</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string NodeId {
            get { return _NodeId; }
            set {
                _NodeId = value;
                _NodeIdSpecified = true;
            }

        }
        private string _NodeId;
        private bool _NodeIdSpecified;

        /// <summary>
        /// <para type="description">Unique Identifier of the control plane node</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }

        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">Absolute path of this node to be used to create policy child in hierarchy tree Deprecated;
        /// becomes same as path</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string VhcPath {
            get { return _VhcPath; }
            set {
                _VhcPath = value;
                _VhcPathSpecified = true;
            }

        }
        private string _VhcPath;
        private bool _VhcPathSpecified;

        /// <summary>
        /// <para type="description">Certificate for the CSP node</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Certificate {
            get { return _Certificate; }
            set {
                _Certificate = value;
                _CertificateSpecified = true;
            }

        }
        private string _Certificate;
        private bool _CertificateSpecified;
        /// <summary>
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            // The debug line names the module namespace and the bound model type, so it shows
            // which model this command builds.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClusterControlPlane");
                // A fresh model object is built on every call to ProcessRecord, so no state
                // carries over between pipeline inputs.
                var result = new ClusterControlPlane();
                if (_DescriptionSpecified) {
                    result.Description = Description;
                }
                if (_SelfSpecified) {
                    result.Self = Self;
                }
                if (_DisplayNameSpecified) {
                    result.DisplayName = DisplayName;
                }
                if (_ChildrenSpecified) {
                    result.Children = Children;
                }
                if (_TagsSpecified) {
                    result.Tags = Tags;
                }
                if (_ResourceTypeSpecified) {
                    result.ResourceType = ResourceType;
                }
                if (_RevisionSpecified) {
                    result.Revision = Revision;
                }
                if (_NodeTypeSpecified) {
                    result.NodeType = NodeType;
                }
                if (_NodeIdSpecified) {
                    result.NodeId = NodeId;
                }
                if (_IdSpecified) {
                    result.Id = Id;
                }
                if (_VhcPathSpecified) {
                    result.VhcPath = VhcPath;
                }
                if (_CertificateSpecified) {
                    result.Certificate = Certificate;
                }
                // Validate may return null or an empty list when there are no problems; both are
                // treated as valid.
                var errors = result.Validate();
                if (errors != null && errors.Any()) {

                    // Every problem is written as its own error record before anything is thrown,
                    // so the caller sees all failures at once rather than only the first.
                    foreach (var err in errors) {
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    // Throwing after the errors are written ends the command, so the object below
                    // is never emitted when validation fails.
                    throw new ArgumentException();
                }
            // The object reaches the pipeline only once validation has produced no errors.
            WriteObject(result);
        }
    }
}
