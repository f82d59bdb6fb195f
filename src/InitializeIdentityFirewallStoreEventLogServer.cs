/*
 * Builds an identity firewall store event log server model from PowerShell cmdlet parameters,
 * validates it, and writes it out. Each parameter property stores its value in a backing field and
 * raises a matching Specified flag, including the host, which is exposed as VarHost over the field
 * _Host. ProcessRecord creates a new model and assigns only the flagged properties, so omitted
 * parameters never overwrite the model's defaults. VarHost is the only mandatory parameter. Then
 * the model's Validate is called: each reported problem is written as an error and the command
 * ends with an exception, otherwise the model goes to the pipeline.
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
    /// Initialize &lt;code&gt;IdentityFirewallStoreEventLogServer&lt;/code&gt; object.
    /// &lt;p&gt;&lt;code&gt;IdentityFirewallStoreEventLogServer&lt;/code&gt;&lt;/p&gt;&lt;p&gt;Identity Firewall store event log server&lt;/p&gt;
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IdentityFirewallStoreEventLogServer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdentityFirewallStoreEventLogServer))]
    public class InitializeIdentityFirewallStoreEventLogServer : PSCmdlet
    {
        private string _Description;

        /// <summary>
        /// The setter raises this flag and nothing clears it. ProcessRecord reads the flag, not the
        /// value, to decide whether to assign.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Description&lt;/code&gt; property.
        /// &lt;p&gt;Description.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true;}
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Self&lt;/code&gt; property.
        /// &lt;p&gt;Link to this resource.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true;}
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#DisplayName&lt;/code&gt; property.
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
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Children&lt;/code&gt; property.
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
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Tags&lt;/code&gt; property.
        /// &lt;p&gt;Opaque identifiers meaningful to the API user&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true;}
        }

        /// <summary>
        /// The password is held as a plain string parameter. It is passed to the model's Password
        /// property only when it was given.
        /// </summary>
        private string _Password;

        private bool _PasswordSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Password&lt;/code&gt; property.
        /// &lt;p&gt;Password for authentication&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Password
        {
            get { return _Password;}
            // An explicit empty string or null still counts as specified here, and is forwarded as
            // it is.
            set { _Password = value; _PasswordSpecified = true;}
        }

        /// <summary>
        /// Status is taken as a DirectoryEventLogServerStatus object supplied by the caller. This
        /// cmdlet does not compute it.
        /// </summary>
        private DirectoryEventLogServerStatus _Status;

        private bool _StatusSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Status&lt;/code&gt; property.
        /// &lt;p&gt;Event log server status.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public DirectoryEventLogServerStatus Status
        {
            get { return _Status;}
            set { _Status = value; _StatusSpecified = true;}
        }

        private string _DomainName;

        private bool _DomainNameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#DomainName&lt;/code&gt; property.
        /// &lt;p&gt;Domain name&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DomainName
        {
            get { return _DomainName;}
            set { _DomainName = value; _DomainNameSpecified = true;}
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#ResourceType&lt;/code&gt; property.
        /// &lt;p&gt;Identity Firewall store event log server&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true;}
        }

        /// <summary>
        /// The field is named _Host, and its flag is _HostSpecified, while the parameter and model
        /// property are both named VarHost.
        /// </summary>
        private string _Host;

        private bool _HostSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Host&lt;/code&gt; property.
        /// &lt;p&gt;Event log server host&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=true)]
        public string VarHost
        {
            get { return _Host;}
            // VarHost is mandatory, so parameter binding always raises this flag before
            // ProcessRecord runs.
            set { _Host = value; _HostSpecified = true;}
        }

        private int _Revision;

        /// <summary>
        /// An explicit -Revision 0 sets the flag and sends 0 to the model. An omitted Revision
        /// leaves the model untouched.
        /// </summary>
        private bool _RevisionSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Revision&lt;/code&gt; property.
        /// &lt;p&gt;Indicates the current revision number of the object as seen by the client. This attribute is used for optimistic concurrency control.Go to OpenAPI Specification&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true;}
        }

        /// <summary>
        /// Username and Password are separate optional parameters. Each is forwarded only under its
        /// own flag, with no check here that both are given together.
        /// </summary>
        private string _Username;

        private bool _UsernameSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Username&lt;/code&gt; property.
        /// &lt;p&gt;Username for authentication&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Username
        {
            get { return _Username;}
            set { _Username = value; _UsernameSpecified = true;}
        }

        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// &lt;code&gt;IdentityFirewallStoreEventLogServer#Id&lt;/code&gt; property.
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
        /// Create and return &lt;code&gt;IdentityFirewallStoreEventLogServer&lt;/code&gt; object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This is emitted only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreEventLogServer");
            // A new model is built per call, and any property not assigned below keeps the model's
            // initial value.
            IdentityFirewallStoreEventLogServer _IdentityFirewallStoreEventLogServer = new IdentityFirewallStoreEventLogServer();
            if (_DescriptionSpecified)
            {
                _IdentityFirewallStoreEventLogServer.Description = Description;
            }
            if (_SelfSpecified)
            {
                _IdentityFirewallStoreEventLogServer.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                _IdentityFirewallStoreEventLogServer.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _IdentityFirewallStoreEventLogServer.Children = Children;
            }
            if (_TagsSpecified)
            {
                _IdentityFirewallStoreEventLogServer.Tags = Tags;
            }
            // The password is copied only when the parameter was bound. Otherwise the model's
            // Password is never set by this cmdlet.
            if (_PasswordSpecified)
            {
                _IdentityFirewallStoreEventLogServer.Password = Password;
            }
            if (_StatusSpecified)
            {
                _IdentityFirewallStoreEventLogServer.Status = Status;
            }
            if (_DomainNameSpecified)
            {
                _IdentityFirewallStoreEventLogServer.DomainName = DomainName;
            }
            if (_ResourceTypeSpecified)
            {
                _IdentityFirewallStoreEventLogServer.ResourceType = ResourceType;
            }
            // This always runs, because VarHost is mandatory. It copies the value from _Host into
            // the model's VarHost.
            if (_HostSpecified)
            {
                _IdentityFirewallStoreEventLogServer.VarHost = VarHost;
            }
            if (_RevisionSpecified)
            {
                _IdentityFirewallStoreEventLogServer.Revision = Revision;
            }
            if (_UsernameSpecified)
            {
                // Username is optional, so the model can receive a Password without a Username, or
                // the other way round.
                _IdentityFirewallStoreEventLogServer.Username = Username;
            }
            if (_IdSpecified)
            {
                _IdentityFirewallStoreEventLogServer.Id = Id;
            }

            // Validation runs on the finished model, after all specified properties have been
            // copied.
            var _validationResult = _IdentityFirewallStoreEventLogServer.Validate();

            // A null result and an empty result both count as a pass.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var _result in _validationResult)
                {
                    // Each validation result becomes an InvalidArgument error that carries that
                    // result as its target object.
                    var _errorRecord = new ErrorRecord(
                        exception: new ArgumentException(_result.ErrorMessage),
                        errorId: "",
                        errorCategory: ErrorCategory.InvalidArgument,
                        targetObject: _result
                    );
                    // Writing errors does not stop the loop, so every validation message is
                    // reported.
                    WriteError(_errorRecord);
                }

                // This is thrown after the loop, which ends the command, so an event log server
                // that failed validation is never output.
                throw new ArgumentException();
            }

            // This is reached only when no validation results were returned.
            WriteObject(_IdentityFirewallStoreEventLogServer);
        }
    }
}
