/*
 * Builds a base identity firewall store model from PowerShell cmdlet parameters and emits it after
 * the model validates itself. Each parameter's setter stores the value and raises a Specified
 * flag. ProcessRecord copies onto a new model only the flagged values, so parameters that were not
 * given never overwrite the model's defaults. LdapServers and Name are the mandatory parameters. A
 * non-empty validation result is written as one error per entry and the command is then aborted by
 * an exception, otherwise the model is written to the pipeline.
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
    /// Initialize &lt;code&gt;IdentityFirewallStore&lt;/code&gt; object.
    /// &lt;p&gt;&lt;code&gt;IdentityFirewallStore&lt;/code&gt;&lt;/p&gt;&lt;p&gt;Base class for an Identity Firewall store&lt;/p&gt;
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IdentityFirewallStore", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdentityFirewallStore))]
    public class InitializeIdentityFirewallStore : PSCmdlet
    {
        private string _Description;

        /// <summary>
        /// The setter raises this flag and nothing resets it. It records that the parameter was
        /// bound, whatever its value.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStore#Description&lt;/code&gt; property.
        /// &lt;p&gt;Description.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true;}
        }

        private List<IdentityFirewallStoreLdapServer> _LdapServers;

        /// <summary>
        /// LdapServers is mandatory, so binding sets this flag before ProcessRecord runs.
        /// </summary>
        private bool _LdapServersSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStore#LdapServers&lt;/code&gt; property.
        /// &lt;p&gt;LDAP servers&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<IdentityFirewallStoreLdapServer> LdapServers
        {
            get { return _LdapServers;}
            set { _LdapServers = value; _LdapServersSpecified = true;}
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStore#Self&lt;/code&gt; property.
        /// &lt;p&gt;Link to this resource.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true;}
        }

        private string _Name;

        /// <summary>
        /// The Name flag is set whenever ProcessRecord runs, because the parameter is mandatory.
        /// </summary>
        private bool _NameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStore#Name&lt;/code&gt; property.
        /// &lt;p&gt;Defines a name&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Name
        {
            get { return _Name;}
            set { _Name = value; _NameSpecified = true;}
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStore#DisplayName&lt;/code&gt; property.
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
        /// &lt;code&gt;IdentityFirewallStore#Children&lt;/code&gt; property.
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
        /// &lt;code&gt;IdentityFirewallStore#Tags&lt;/code&gt; property.
        /// &lt;p&gt;Opaque identifiers meaningful to the API user&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true;}
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStore#ResourceType&lt;/code&gt; property.
        /// &lt;p&gt;&lt;code&gt;IdentityFirewallStore&lt;/code&gt;&lt;/p&gt;&lt;p&gt;Base class for an Identity Firewall store&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true;}
        }

        /// <summary>
        /// Revision is an int with a default of 0, so only this flag tells an explicit 0 apart from
        /// an omitted value.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStore#Revision&lt;/code&gt; property.
        /// &lt;p&gt;Indicates the current revision number of the object as seen by the client. This attribute is used for optimistic concurrency control.Go to OpenAPI Specification&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get { return _Revision;}
            // For example, -Revision 0 makes ProcessRecord assign 0 to the model. If the parameter
            // is omitted, the model's Revision is never assigned.
            set { _Revision = value; _RevisionSpecified = true;}
        }

        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStore#Id&lt;/code&gt; property.
        /// &lt;p&gt;Unique identifier of this resource.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true;}
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// Create and return &lt;code&gt;IdentityFirewallStore&lt;/code&gt; object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug output only, shown when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStore");
            // A new model is created per call. Properties that are not assigned below keep the
            // model's own initial values.
            IdentityFirewallStore _IdentityFirewallStore = new IdentityFirewallStore();
            if (_DescriptionSpecified)
            {
                _IdentityFirewallStore.Description = Description;
            }
            // This always runs, because LdapServers is mandatory. The list reference bound by
            // PowerShell is assigned to the model.
            if (_LdapServersSpecified)
            {
                _IdentityFirewallStore.LdapServers = LdapServers;
            }
            if (_SelfSpecified)
            {
                _IdentityFirewallStore.Self = Self;
            }
            // Name is mandatory too, so this assignment always happens.
            if (_NameSpecified)
            {
                _IdentityFirewallStore.Name = Name;
            }
            if (_DisplayNameSpecified)
            {
                _IdentityFirewallStore.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _IdentityFirewallStore.Children = Children;
            }
            if (_TagsSpecified)
            {
                _IdentityFirewallStore.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                _IdentityFirewallStore.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                _IdentityFirewallStore.Revision = Revision;
            }
            if (_IdSpecified)
            {
                _IdentityFirewallStore.Id = Id;
            }

            // Validation checks the fully populated model rather than the individual parameters.
            var _validationResult = _IdentityFirewallStore.Validate();

            // A null result is treated the same as an empty one, as a pass.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var _result in _validationResult)
                {
                    // Each validation result produces its own InvalidArgument error record, with
                    // that result as the target object.
                    var _errorRecord = new ErrorRecord(
                        exception: new ArgumentException(_result.ErrorMessage),
                        errorId: "",
                        errorCategory: ErrorCategory.InvalidArgument,
                        targetObject: _result
                    );
                    WriteError(_errorRecord);
                }

                // This is thrown only after every error has been written. It stops the command, so
                // nothing reaches WriteObject.
                throw new ArgumentException();
            }

            // This runs only when there were no validation results.
            WriteObject(_IdentityFirewallStore);
        }
    }
}
