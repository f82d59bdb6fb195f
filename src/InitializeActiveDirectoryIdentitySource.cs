namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds an ActiveDirectoryIdentitySource. DomainName and BaseDn are mandatory, so
    /// the command prompts or fails at binding time when either is absent.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ActiveDirectoryIdentitySource")]
    [OutputType(typeof(ActiveDirectoryIdentitySource))]
    public class InitializeActiveDirectoryIdentitySource : PSCmdlet
    {
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get => _Description;
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private System.String _DomainName;
        private System.Boolean _DomainNameSpecified;

        /// <summary>
        /// FQDN for login
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String DomainName
        {
            get => _DomainName;
            set { _DomainName = value; _DomainNameSpecified = true; }
        }

        /// <summary>
        /// ResolveNestedGroups is a bool parameter, not a switch, so it needs an explicit $true or
        /// $false. Its flag records whether it was bound at all.
        /// </summary>
        private System.Boolean _ResolveNestedGroups;
        private System.Boolean _ResolveNestedGroupsSpecified;

        /// <summary>
        /// When enabled, this configuration gets nested group from LDAP and sync users when group memberships are updated. Users are computed from group membership received from LDAP.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean ResolveNestedGroups
        {
            get => _ResolveNestedGroups;
            set { _ResolveNestedGroups = value; _ResolveNestedGroupsSpecified = true; }
        }

        /// <summary>
        /// An int field reads 0 when unbound. The flag is the only way to tell "not given" from an
        /// explicit 0.
        /// </summary>
        private System.Int32 _GroupCacheTtl;
        private System.Boolean _GroupCacheTtlSpecified;

        /// <summary>
        /// Enables Nsx Verifier module to refresh users from a group membership. TTL is value in number of hours. Any change in LDAP group membership will not be prorogated to NSX if ttl set to 0.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 GroupCacheTtl
        {
            get => _GroupCacheTtl;
            set { _GroupCacheTtl = value; _GroupCacheTtlSpecified = true; }
        }

        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;

        /// <summary>
        /// Represents Resource type
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get => _ResourceType;
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// The list reference is stored as given. Any length limit is left to the model's
        /// validation.
        /// </summary>
        private System.Collections.Generic.List<IdentitySourceLdapServer> _LdapServers;
        private System.Boolean _LdapServersSpecified;

        /// <summary>
        /// At most two redundant LDAP servers can be added currently
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<IdentitySourceLdapServer> LdapServers
        {
            get => _LdapServers;
            set { _LdapServers = value; _LdapServersSpecified = true; }
        }

        private SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;

        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get => _Self;
            set { _Self = value; _SelfSpecified = true; }
        }

        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;

        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is read-only.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get => _Revision;
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private System.String _BaseDn;
        private System.Boolean _BaseDnSpecified;

        /// <summary>
        /// The base dn to be searched for group or user management
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String BaseDn
        {
            get => _BaseDn;
            set { _BaseDn = value; _BaseDnSpecified = true; }
        }

        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;

        /// <summary>
        /// Defines a name for this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get => _DisplayName;
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private System.String _Id;
        private System.Boolean _IdSpecified;

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get => _Id;
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// A null list and an empty list are both accepted here. The flag tells a bound empty list
        /// from an unbound one.
        /// </summary>
        private System.Collections.Generic.List<System.String> _AlternativeDomainNames;
        private System.Boolean _AlternativeDomainNamesSpecified;

        /// <summary>
        /// User can set alternative domain names. If specified, unformatted user login needs to be unique across all configured domains. When not specified, alternative domains will include the domain originally configured.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<System.String> AlternativeDomainNames
        {
            get => _AlternativeDomainNames;
            set { _AlternativeDomainNames = value; _AlternativeDomainNamesSpecified = true; }
        }

        private System.Collections.Generic.List<Tag> _Tags;
        private System.Boolean _TagsSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user. If the system has a mechanism for synchronizing NSGroup membership criteria with external system then tags can be used to specify identifiers meaningful at the API user&#39;s site for particular groups. These would then appear in the FQDNs of those groups. Each tag object consists of a \&quot;scope\&quot; string which identifies the usage domain of the tags and an array of \&quot;tags\&quot; strings, which are the actual tags. Each tag is limited to 256 characters. The number of tags is limited only by scale considerations. Other objects may also support use of tags, and if so then that then a query can be run on all such tagged objects.  For example \&quot;GET /api/v1/ns-groups?scope&#x3D;&lt;value&gt;&amp;tag&#x3D;&lt;value&gt;&amp;populate_references&#x3D;true\&quot;. See [section on tag query](#tag-queries) for more details
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get => _Tags;
            set { _Tags = value; _TagsSpecified = true; }
        }

        /// <summary>
        /// Returns a new ActiveDirectoryIdentitySource
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug text names the target model type for tracing with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ActiveDirectoryIdentitySource");
            var o = new ActiveDirectoryIdentitySource();
            if (_DescriptionSpecified)
            {
                o.Description = Description;
            }
            if (_DomainNameSpecified)
            {
                o.DomainName = DomainName;
            }
            if (_ResolveNestedGroupsSpecified)
            {
                o.ResolveNestedGroups = ResolveNestedGroups;
            }
            if (_GroupCacheTtlSpecified)
            {
                o.GroupCacheTtl = GroupCacheTtl;
            }
            if (_ResourceTypeSpecified)
            {
                o.ResourceType = ResourceType;
            }
            if (_LdapServersSpecified)
            {
                o.LdapServers = LdapServers;
            }
            if (_SelfSpecified)
            {
                o.Self = Self;
            }
            if (_RevisionSpecified)
            {
                o.Revision = Revision;
            }
            if (_BaseDnSpecified)
            {
                o.BaseDn = BaseDn;
            }
            if (_DisplayNameSpecified)
            {
                o.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                o.Id = Id;
            }
            if (_AlternativeDomainNamesSpecified)
            {
                o.AlternativeDomainNames = AlternativeDomainNames;
            }
            if (_TagsSpecified)
            {
                o.Tags = Tags;
            }

            IEnumerable<IValidationResult> validationErrors = o.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                // All errors are written first, so the caller gets the full list in one run.
                foreach (IValidationResult validationError in validationErrors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                // This throw guarantees that no object reaches the pipeline once any error has
                // been reported.
                throw new ArgumentException();
            }

            WriteObject(o);
        }
    }
}
