#pragma warning disable 1584, 1711, 1572, 1581, 1580, 1587, 1589

using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <p class="description">Generate a 'Bindings.Nsx.Policy.Model.KubeconfigInfo' object that is used as payload of operation(s) defined in EvteTo.Sdk.Nsx.Policy.Initialize module.</p>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "KubeconfigInfo")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.KubeconfigInfo))]
    public class InitializeKubeconfigInfo : PSCmdlet
    {
        /// <summary>
        /// Each parameter has a "Specified" flag. For value types such as bool, long and int, the
        /// flag is the only way to tell an explicit false or 0 from a parameter that was never
        /// bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private string _User;
        private bool _UserSpecified;
        private string _Server;
        private bool _ServerSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _Name;
        private bool _NameSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Passing false for ConnectionStatus still sets its flag. Only the flag shows that the
        /// caller supplied a value.
        /// </summary>
        private bool _ConnectionStatus;
        private bool _ConnectionStatusSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Expiry is a long, so an unbound parameter reads as 0. Its flag tells this apart from an
        /// explicit 0.
        /// </summary>
        private long _Expiry;
        private bool _ExpirySpecified;
        private string _Cluster;
        private bool _ClusterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _CurrentContext;
        private bool _CurrentContextSpecified;
        private string _Namespace;
        private bool _NamespaceSpecified;
        private string _BundleId;
        private bool _BundleIdSpecified;
        /// <summary>
        /// Revision reads as 0 when unbound. Its flag records whether 0 was actually passed.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <p class="description">Represents parameter 'Description', which is represented as 'description' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Description 
        {
            get { return _Description; }
            set 
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'User', which is represented as 'user' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string User 
        {
            get { return _User; }
            set 
            {
                _User = value;
                _UserSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Server', which is represented as 'server' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Server 
        {
            get { return _Server; }
            set 
            {
                _Server = value;
                _ServerSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Self', which is represented as '_self' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public SelfResourceLink Self 
        {
            get { return _Self; }
            set 
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Name', which is represented as 'name' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Name 
        {
            get { return _Name; }
            set 
            {
                _Name = value;
                _NameSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'DisplayName', which is represented as 'display_name' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string DisplayName 
        {
            get { return _DisplayName; }
            set 
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Children', which is represented as 'children' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public List<ChildPolicyConfigResource> Children 
        {
            get { return _Children; }
            set 
            {
                // The list is stored as given. A null list still sets the flag.
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'ConnectionStatus', which is represented as 'connection_status' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public bool ConnectionStatus 
        {
            get { return _ConnectionStatus; }
            set 
            {
                _ConnectionStatus = value;
                _ConnectionStatusSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Tags', which is represented as 'tags' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public List<Tag> Tags 
        {
            get { return _Tags; }
            set 
            {
                // The list is stored as given. A null list still sets the flag.
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Expiry', which is represented as 'expiry' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public long Expiry 
        {
            get { return _Expiry; }
            set 
            {
                _Expiry = value;
                _ExpirySpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Cluster', which is represented as 'cluster' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Cluster 
        {
            get { return _Cluster; }
            set 
            {
                _Cluster = value;
                _ClusterSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'ResourceType', which is represented as 'resource_type' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string ResourceType 
        {
            get { return _ResourceType; }
            set 
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'CurrentContext', which is represented as 'current_context' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string CurrentContext 
        {
            get { return _CurrentContext; }
            set 
            {
                _CurrentContext = value;
                _CurrentContextSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Namespace', which is represented as 'namespace' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Namespace 
        {
            get { return _Namespace; }
            set 
            {
                _Namespace = value;
                _NamespaceSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'BundleId', which is represented as 'bundle_id' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string BundleId 
        {
            get { return _BundleId; }
            set 
            {
                _BundleId = value;
                _BundleIdSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Revision', which is represented as '_revision' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public int Revision 
        {
            get { return _Revision; }
            set 
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Id', which is represented as 'id' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Id 
        {
            get { return _Id; }
            set 
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">This method runs per item in the pipeline, if any.</p>
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug message names the model type, so the trace shows which payload is being
            // built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.KubeconfigInfo");
            global::EvteTo.Bindings.Nsx.Policy.Model.KubeconfigInfo resultObject = new global::EvteTo.Bindings.Nsx.Policy.Model.KubeconfigInfo();
            if (_DescriptionSpecified)
            {
                resultObject.Description = Description;
            }
            if (_UserSpecified)
            {
                resultObject.User = User;
            }
            if (_ServerSpecified)
            {
                resultObject.Server = Server;
            }
            if (_SelfSpecified)
            {
                resultObject.Self = Self;
            }
            if (_NameSpecified)
            {
                resultObject.Name = Name;
            }
            if (_DisplayNameSpecified)
            {
                resultObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                resultObject.Children = Children;
            }
            if (_ConnectionStatusSpecified)
            {
                resultObject.ConnectionStatus = ConnectionStatus;
            }
            if (_TagsSpecified)
            {
                resultObject.Tags = Tags;
            }
            if (_ExpirySpecified)
            {
                resultObject.Expiry = Expiry;
            }
            if (_ClusterSpecified)
            {
                resultObject.Cluster = Cluster;
            }
            if (_ResourceTypeSpecified)
            {
                resultObject.ResourceType = ResourceType;
            }
            if (_CurrentContextSpecified)
            {
                resultObject.CurrentContext = CurrentContext;
            }
            if (_NamespaceSpecified)
            {
                resultObject.Namespace = Namespace;
            }
            if (_BundleIdSpecified)
            {
                resultObject.BundleId = BundleId;
            }
            if (_RevisionSpecified)
            {
                resultObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                resultObject.Id = Id;
            }
            IEnumerable<IValidationResult> validateFailureResults = resultObject.Validate();
            // A null result is accepted as "no failures".
            if ((validateFailureResults != null) && (validateFailureResults.Any()))
            {
                // All failures are written before stopping, so a single run lists every rule that
                // was broken.
                foreach (IValidationResult failure in validateFailureResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(failure.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, failure));
                }
                // The command terminates after the errors, and the object is not written.
                throw new System.ArgumentException();
            }

            // This line is reached only when validation produced no failures.
            WriteObject(resultObject);
        }
    }
}
