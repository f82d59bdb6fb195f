/*
 * Builds an Active Directory identity firewall store model from PowerShell cmdlet parameters,
 * checks it, and writes it out. Every parameter property pairs a backing field with a Specified
 * flag that its setter raises. ProcessRecord copies onto a new model only the values whose flag is
 * set, so omitted parameters leave the model's own defaults in place. Four parameters are
 * mandatory: LdapServers, Name, BaseDistinguishedName and NetbiosName. The finished model goes
 * through its Validate method. Any validation result is reported as an error and the command then
 * stops by throwing, and only a model with no results is written to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Authentication;
    using System.Net.Http;
    using System.Runtime.Serialization.Json;
    using System.Management.Automation;
    using System.Security.Cryptography.X509Certificates;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Initialize &lt;code&gt;IdentityFirewallAdStore&lt;/code&gt; object.
    /// &lt;p&gt;&lt;code&gt;IdentityFirewallAdStore&lt;/code&gt;&lt;/p&gt;&lt;p&gt;Active Directory store (previously known as Chimney)&lt;/p&gt;
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IdentityFirewallAdStore", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdentityFirewallAdStore))]
    public class InitializeIdentityFirewallAdStore : PSCmdlet
    {
        private string _Description;

        /// <summary>
        /// The setter raises this flag and nothing clears it. ProcessRecord reads it to tell "given
        /// as null" apart from "not given".
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#Description&lt;/code&gt; property.
        /// &lt;p&gt;Description.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true;}
        }

        /// <summary>
        /// This holds the list of LDAP server entries exactly as bound by PowerShell. The list is
        /// handed to the model as the same list reference.
        /// </summary>
        private List<IdentityFirewallStoreLdapServer> _LdapServers;

        private bool _LdapServersSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#LdapServers&lt;/code&gt; property.
        /// &lt;p&gt;LDAP servers&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<IdentityFirewallStoreLdapServer> LdapServers
        {
            get { return _LdapServers;}
            // LdapServers is mandatory, so binding always sets this flag before ProcessRecord
            // runs.
            set { _LdapServers = value; _LdapServersSpecified = true;}
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#Self&lt;/code&gt; property.
        /// &lt;p&gt;Link to this resource.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true;}
        }

        private string _Name;

        private bool _NameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#Name&lt;/code&gt; property.
        /// &lt;p&gt;Defines a name&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Name
        {
            get { return _Name;}
            // Name is mandatory as well. DisplayName is a separate, optional parameter, and
            // neither one is derived from the other here.
            set { _Name = value; _NameSpecified = true;}
        }

        /// <summary>
        /// SelectiveSyncSettings and SyncSettings are separate parameters of different types. Each
        /// one is forwarded only under its own flag.
        /// </summary>
        private SelectiveSyncSettings _SelectiveSyncSettings;

        private bool _SelectiveSyncSettingsSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#SelectiveSyncSettings&lt;/code&gt; property.
        /// &lt;p&gt;Defines selective sync settings.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelectiveSyncSettings SelectiveSyncSettings
        {
            get { return _SelectiveSyncSettings;}
            set { _SelectiveSyncSettings = value; _SelectiveSyncSettingsSpecified = true;}
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#DisplayName&lt;/code&gt; property.
        /// &lt;p&gt;Defines a display name&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true;}
        }

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#Children&lt;/code&gt; property.
        /// &lt;p&gt;Intent objects&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children;}
            set { _Children = value; _ChildrenSpecified = true;}
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#Tags&lt;/code&gt; property.
        /// &lt;p&gt;Opaque identifiers meaningful to the API user&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true;}
        }

        /// <summary>
        /// A plain bool, not a switch parameter, so the caller writes -EventLogScraperEnabled $true
        /// or $false.
        /// </summary>
        private bool _EventLogScraperEnabled;

        private bool _EventLogScraperEnabledSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#EventLogScraperEnabled&lt;/code&gt; property.
        /// &lt;p&gt;If enabled, need to configure the domain to provide syslog for NSX to scrape Windows events. Agentless AD features like user login timeline and sync group members will not work if this option is disabled.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool EventLogScraperEnabled
        {
            get { return _EventLogScraperEnabled;}
            // Because the setter raises the flag, -EventLogScraperEnabled $false does assign false
            // to the model. Omitting the parameter assigns nothing, and the model keeps its own
            // default.
            set { _EventLogScraperEnabled = value; _EventLogScraperEnabledSpecified = true;}
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#ResourceType&lt;/code&gt; property.
        /// &lt;p&gt;Active Directory store (previously known as Chimney)&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true;}
        }

        private DirectoryDomainSyncSettings _SyncSettings;

        private bool _SyncSettingsSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#SyncSettings&lt;/code&gt; property.
        /// &lt;p&gt;If specified, custom settings for domain synchronization.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public DirectoryDomainSyncSettings SyncSettings
        {
            get { return _SyncSettings;}
            set { _SyncSettings = value; _SyncSettingsSpecified = true;}
        }

        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#Revision&lt;/code&gt; property.
        /// &lt;p&gt;Indicates the current revision number of the object as seen by the client. This attribute is used for optimistic concurrency control.Go to OpenAPI Specification&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get { return _Revision;}
            // An explicit -Revision 0 is forwarded as 0. An omitted Revision leaves the model's
            // value as it was, even though this field also holds 0.
            set { _Revision = value; _RevisionSpecified = true;}
        }

        private string _BaseDistinguishedName;

        private bool _BaseDistinguishedNameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#BaseDistinguishedName&lt;/code&gt; property.
        /// &lt;p&gt;Base distinguished name&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=true)]
        public string BaseDistinguishedName
        {
            get { return _BaseDistinguishedName;}
            // BaseDistinguishedName is mandatory, so this flag is set whenever ProcessRecord runs.
            set { _BaseDistinguishedName = value; _BaseDistinguishedNameSpecified = true;}
        }

        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#Id&lt;/code&gt; property.
        /// &lt;p&gt;Unique identifier of this resource.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true;}
        }

        private string _NetbiosName;

        private bool _NetbiosNameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallAdStore#NetbiosName&lt;/code&gt; property.
        /// &lt;p&gt;NetBIOS name&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=true)]
        public string NetbiosName
        {
            get { return _NetbiosName;}
            // NetbiosName is the last of the four mandatory parameters, and its flag is likewise
            // always set by binding.
            set { _NetbiosName = value; _NetbiosNameSpecified = true;}
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// Create and return &lt;code&gt;IdentityFirewallAdStore&lt;/code&gt; object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This is written only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallAdStore");
            // A fresh model is built on each call, so no values carry over between records.
            IdentityFirewallAdStore _IdentityFirewallAdStore = new IdentityFirewallAdStore();
            if (_DescriptionSpecified)
            {
                _IdentityFirewallAdStore.Description = Description;
            }
            // This runs on every call, since LdapServers is mandatory. The same holds for Name,
            // BaseDistinguishedName and NetbiosName below.
            if (_LdapServersSpecified)
            {
                _IdentityFirewallAdStore.LdapServers = LdapServers;
            }
            if (_SelfSpecified)
            {
                _IdentityFirewallAdStore.Self = Self;
            }
            if (_NameSpecified)
            {
                _IdentityFirewallAdStore.Name = Name;
            }
            if (_SelectiveSyncSettingsSpecified)
            {
                _IdentityFirewallAdStore.SelectiveSyncSettings = SelectiveSyncSettings;
            }
            if (_DisplayNameSpecified)
            {
                _IdentityFirewallAdStore.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _IdentityFirewallAdStore.Children = Children;
            }
            if (_TagsSpecified)
            {
                _IdentityFirewallAdStore.Tags = Tags;
            }
            // Guarding on the flag rather than the value is what allows an explicit false to reach
            // the model.
            if (_EventLogScraperEnabledSpecified)
            {
                _IdentityFirewallAdStore.EventLogScraperEnabled = EventLogScraperEnabled;
            }
            if (_ResourceTypeSpecified)
            {
                _IdentityFirewallAdStore.ResourceType = ResourceType;
            }
            if (_SyncSettingsSpecified)
            {
                _IdentityFirewallAdStore.SyncSettings = SyncSettings;
            }
            if (_RevisionSpecified)
            {
                _IdentityFirewallAdStore.Revision = Revision;
            }
            if (_BaseDistinguishedNameSpecified)
            {
                _IdentityFirewallAdStore.BaseDistinguishedName = BaseDistinguishedName;
            }
            if (_IdSpecified)
            {
                _IdentityFirewallAdStore.Id = Id;
            }
            if (_NetbiosNameSpecified)
            {
                _IdentityFirewallAdStore.NetbiosName = NetbiosName;
            }

            // Validate sees the model only after all specified properties have been copied onto
            // it.
            var _validationResult = _IdentityFirewallAdStore.Validate();

            // Both a null result and an empty result mean the model passed.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var _result in _validationResult)
                {
                    // Each validation message becomes a separate InvalidArgument error that
                    // targets its own result object.
                    var _errorRecord = new ErrorRecord(
                        exception: new ArgumentException(_result.ErrorMessage),
                        errorId: "",
                        errorCategory: ErrorCategory.InvalidArgument,
                        targetObject: _result
                    );
                    // WriteError does not stop the loop, so all the results are reported before
                    // the throw below.
                    WriteError(_errorRecord);
                }

                // This ends the command once every error has been written, so a store that failed
                // validation is never written out.
                throw new ArgumentException();
            }

            // This is reached only when Validate returned nothing.
            WriteObject(_IdentityFirewallAdStore);
        }
    }
}
