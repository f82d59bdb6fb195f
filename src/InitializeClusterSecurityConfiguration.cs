using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// cluster security config
    /// </summary>
    /// <remarks>
    /// 
    ///             ClusterSecurityConfiguration stores the security configuration state
    ///             of a cluster. This includes the list of enabled infrastructure
    ///             features on the given cluster.
    /// 
    ///             &lt;p&gt; 
    ///             &lt;strong&gt;Deprecated&lt;/strong&gt;
    ///             &lt;blockquote&gt;
    ///              Since NSX-T Data Center 3.0.0.&lt;p&gt;
    ///              This will be removed in a later release. As an alternative, VMs hosting
    ///             the management, control or data plane role are automatically
    ///             protected using distributed firewall and reject all rule. VMs not
    ///             performing the management, control or data plane role can have
    ///             necessary protection put in place using firewall rules using tags.
    ///             &lt;/blockquote&gt;
    ///             &lt;/p&gt; 
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ClusterSecurityConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ClusterSecurityConfiguration))]
    public class InitializeClusterSecurityConfiguration : PSCmdlet {

        /// <summary>
        /// <para type="description">Description of this resource (Optional)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            // The Specified flag set here records that Description was bound, independent of its
            // value.
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }

        }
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
        /// <para type="description">Cluster security features</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<ClusterSecurityFeature> Features {
            // Features is mandatory; an empty list still counts as bound.
            get { return _Features; }
            set {
                _Features = value;
                _FeaturesSpecified = true;
            }

        }
        private List<ClusterSecurityFeature> _Features;
        private bool _FeaturesSpecified;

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
        /// <para type="description">cluster info</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public ClusterInfo Cluster {
            // This takes a ClusterInfo, such as one built by Initialize-ClusterInfo.
            get { return _Cluster; }
            set {
                _Cluster = value;
                _ClusterSpecified = true;
            }

        }
        private ClusterInfo _Cluster;
        private bool _ClusterSpecified;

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
            // As with other int parameters, 0 is a legal bound value, so the flag below is what
            // marks it as given.
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }

        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Cluster id. If not specified, id generated by API will be used. Id has to be specified
        /// while creating security configuration. Once creation is successful id in same
        /// resource can't be changed.  Clients are discouraged from assigning policy
        /// objects id starting with &#39;/&#39;, &#39;#&#39; etc. These characters have semantic
        /// meaning and URI style object should be avoided in simple identifier.</para>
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
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            // The debug message names the model type built by this command.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ClusterSecurityConfiguration");
                // Validation below runs against this newly constructed object.
                var result = new ClusterSecurityConfiguration();
                if (_DescriptionSpecified) {
                    result.Description = Description;
                }
                if (_SelfSpecified) {
                    result.Self = Self;
                }
                if (_DisplayNameSpecified) {
                    result.DisplayName = DisplayName;
                }
                if (_FeaturesSpecified) {
                    result.Features = Features;
                }
                if (_ChildrenSpecified) {
                    result.Children = Children;
                }
                if (_TagsSpecified) {
                    result.Tags = Tags;
                }
                if (_ClusterSpecified) {
                    result.Cluster = Cluster;
                }
                if (_ResourceTypeSpecified) {
                    result.ResourceType = ResourceType;
                }
                if (_RevisionSpecified) {
                    result.Revision = Revision;
                }
                if (_IdSpecified) {
                    result.Id = Id;
                }
                var errors = result.Validate();
                if (errors != null && errors.Any()) {

                    // All validation messages are written before the throw, so none is hidden by
                    // the first.
                    foreach (var err in errors) {
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    // Nothing is written to the pipeline on failure.
                    throw new ArgumentException();
                }
            WriteObject(result);
        }
    }
}
