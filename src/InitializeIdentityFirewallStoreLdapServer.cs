/*
 * Builds one IdentityFirewallStoreLdapServer model from the cmdlet's parameters and writes it to
 * the pipeline. Each parameter keeps its value in a private field, and its setter raises a
 * matching Specified flag. ProcessRecord copies onto a fresh model only the values whose flag is
 * set, so a parameter the caller left out never overwrites what the model starts with. The model
 * then runs its own Validate. Each failure becomes a non-terminating error and the run ends with
 * an exception; a model that passes is emitted as is.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Registered as Initialize-IdentityFirewallStoreLdapServer. With ConfirmImpact None and no
    /// ShouldProcess call, running it never brings up a confirmation prompt.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IdentityFirewallStoreLdapServer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreLdapServer))]
    public class InitializeIdentityFirewallStoreLdapServer : PSCmdlet {
        /// <summary>
        /// Backing value for Description. It stays null until the setter runs, and ProcessRecord
        /// reads the flag below, not this field, to decide whether to copy it.
        /// </summary>
        private string _Description;
        /// <summary>
        /// Set by the setter on any assignment, even of null, and never reset. This flag is what
        /// separates a parameter that was passed from one that was omitted. Every field pair below
        /// follows the same rule.
        /// </summary>
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get => _Description;
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Thumbprint;
        private bool _ThumbprintSpecified;
        [Parameter(Mandatory = false)]
        public string Thumbprint
        {
            get => _Thumbprint;
            set
            {
                _Thumbprint = value;
                _ThumbprintSpecified = true;
            }
        }
        /// <summary>
        /// A long, so an omitted port reads as 0 here. Only _PortSpecified keeps that 0 out of the
        /// model. An explicit -Port 0 sets the flag and is copied.
        /// </summary>
        private long _Port;
        private bool _PortSpecified;
        [Parameter(Mandatory = false)]
        public long Port
        {
            get => _Port;
            set
            {
                _Port = value;
                _PortSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get => _Self;
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get => _DisplayName;
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        /// <summary>
        /// The flag tracks whether the list was assigned, not what it holds. An empty list passed
        /// on purpose is still copied onto the model.
        /// </summary>
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get => _Children;
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        /// <summary>
        /// An enum is a value type, so an omitted Protocol holds the enum's default (0) value. Only
        /// the flag stops that default from being sent to the model.
        /// </summary>
        private IdentityFirewallStoreLdapServer.ProtocolEnum _Protocol;
        private bool _ProtocolSpecified;
        [Parameter(Mandatory = false)]
        public IdentityFirewallStoreLdapServer.ProtocolEnum Protocol
        {
            get => _Protocol;
            set
            {
                _Protocol = value;
                _ProtocolSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get => _Tags;
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <summary>
        /// Kept as a plain string and handed to the model exactly as given.
        /// </summary>
        private string _Password;
        private bool _PasswordSpecified;
        [Parameter(Mandatory = false)]
        public string Password
        {
            get => _Password;
            set
            {
                _Password = value;
                _PasswordSpecified = true;
            }
        }
        private string _CertificatePath;
        private bool _CertificatePathSpecified;
        [Parameter(Mandatory = false)]
        public string CertificatePath
        {
            get => _CertificatePath;
            set
            {
                _CertificatePath = value;
                _CertificatePathSpecified = true;
            }
        }
        private string _DomainName;
        private bool _DomainNameSpecified;
        [Parameter(Mandatory = false)]
        public string DomainName
        {
            get => _DomainName;
            set
            {
                _DomainName = value;
                _DomainNameSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get => _ResourceType;
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _Host;
        private bool _HostSpecified;
        /// <summary>
        /// Mandatory and without AllowNull or AllowEmptyString. When run through PowerShell, a
        /// missing, null or empty host fails parameter binding before ProcessRecord runs, so the
        /// flag is set whenever the model is built.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string VarHost
        {
            get => _Host;
            set
            {
                _Host = value;
                _HostSpecified = true;
            }
        }
        /// <summary>
        /// A plain bool rather than a SwitchParameter, so the caller must pass a value, as in
        /// -UseCertificate $true. If the parameter is omitted, the model keeps its own setting.
        /// </summary>
        private bool _UseCertificate;
        private bool _UseCertificateSpecified;
        [Parameter(Mandatory = false)]
        public bool UseCertificate
        {
            get => _UseCertificate;
            set
            {
                _UseCertificate = value;
                _UseCertificateSpecified = true;
            }
        }
        /// <summary>
        /// An int whose omitted value is 0. As with Port, the flag decides whether that number
        /// reaches the model.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get => _Revision;
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private string _Username;
        private bool _UsernameSpecified;
        [Parameter(Mandatory = false)]
        public string Username
        {
            get => _Username;
            set
            {
                _Username = value;
                _UsernameSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get => _Id;
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Builds, checks and emits one model. Example: called with only -VarHost 'dc1' -Port 636,
        /// just VarHost and Port are assigned. Description, Protocol, UseCertificate and the rest
        /// keep whatever the new model holds by default.
        /// </summary>
        protected override void ProcessRecord() {
            // Shown only when debug output is on, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreLdapServer");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreLdapServer();
            // Every block below follows one rule: copy a value only when its flag is set. A new
            // parameter needs its field, flag, property and a block here, or its value is silently
            // dropped.
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_ThumbprintSpecified) {
                model.Thumbprint = Thumbprint;
            }
            if (_PortSpecified) {
                model.Port = Port;
            }
            if (_SelfSpecified) {
                model.Self = Self;
            }
            if (_DisplayNameSpecified) {
                model.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                model.Children = Children;
            }
            if (_ProtocolSpecified) {
                model.Protocol = Protocol;
            }
            if (_TagsSpecified) {
                model.Tags = Tags;
            }
            if (_PasswordSpecified) {
                model.Password = Password;
            }
            if (_CertificatePathSpecified) {
                model.CertificatePath = CertificatePath;
            }
            if (_DomainNameSpecified) {
                model.DomainName = DomainName;
            }
            if (_ResourceTypeSpecified) {
                model.ResourceType = ResourceType;
            }
            if (_HostSpecified) {
                model.VarHost = VarHost;
            }
            if (_UseCertificateSpecified) {
                model.UseCertificate = UseCertificate;
            }
            if (_RevisionSpecified) {
                model.Revision = Revision;
            }
            if (_UsernameSpecified) {
                model.Username = Username;
            }
            if (_IdSpecified) {
                model.Id = Id;
            }

            // Validate belongs to the model. A null result and an empty result both count as
            // valid.
            var validationResult = model.Validate();
            if (validationResult != null && validationResult.Any()) {
                // Reports every failure, not just the first. Each one becomes an InvalidArgument
                // error with an empty error id, and the validation item itself is the target
                // object.
                foreach (var item in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // Thrown only after all messages are written. It ends the run as a terminating
                // error, so an invalid model is never sent to the pipeline.
                throw new ArgumentException();
            }

            // Reached only when validation found no problems. The one model built in this call is
            // written out.
            WriteObject(model);
        }
    }
}
