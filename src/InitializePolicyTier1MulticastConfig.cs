using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Multicast Configuration on a Tier-1.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTier1MulticastConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTier1MulticastConfig))]
    public class InitializePolicyTier1MulticastConfig : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Enabled and Revision are value types. Without their flags, an explicit false or 0 could
        /// not be told apart from the parameter being left out.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;


        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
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

        /// <summary>
        /// Protocol specific unique identifer for expressing the relationship between resources.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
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
        /// Defines a name for this resource.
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
        /// Configuration scoped under infra
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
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

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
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
        /// Enabling multicast routing on a Tier-1.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        /// <summary>
        /// The type of this resource.
        /// </summary>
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
        /// The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PUT operations must include the current _revision of the resource, which clients should obtain by issuing a GET operation. If the _revision provided in a PUT request is missing or stale, the operation will be rejected.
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
        /// Unique identifier of this resource. This is a required property for those policy entity types whose API URI needs to be immutable. Examples are VNS, TransportZone, HostTransportNode etc. URI cannot contain UUID. Hence 'id' field has been introduced.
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
        /// Builds one object per record and validates it. On any broken rule it writes every error
        /// and then throws, so nothing is output.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTier1MulticastConfig");
            var policyTier1MulticastConfig = new PolicyTier1MulticastConfig();
            if (this._DescriptionSpecified)
            {
                policyTier1MulticastConfig.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                policyTier1MulticastConfig.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                policyTier1MulticastConfig.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                policyTier1MulticastConfig.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                policyTier1MulticastConfig.Tags = this.Tags;
            }
            if (this._EnabledSpecified)
            {
                policyTier1MulticastConfig.Enabled = this.Enabled;
            }
            if (this._ResourceTypeSpecified)
            {
                policyTier1MulticastConfig.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                policyTier1MulticastConfig.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                policyTier1MulticastConfig.Id = this.Id;
            }
            var validation_result = policyTier1MulticastConfig.Validate();
            // A null validation result counts as success.
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    // One error record is written per broken rule before stopping, so all problems
                    // are reported together.
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // This ends the command after the errors are written. The exception carries no
                // message because the records hold the detail.
                throw new ArgumentException();
            }
            this.WriteObject(policyTier1MulticastConfig);
        }
    }
}
