/*
 * Builds a directory LDAP server model object from PowerShell parameters, validates it and emits
 * it. Every parameter is stored in a private field paired with a Specified flag, which its setter
 * raises whenever PowerShell binds a value. After binding, ProcessRecord creates a fresh model and
 * copies across only those parameters whose flag is raised. It then runs the model's Validate and
 * either reports each failure and throws, or writes the model to the pipeline. Parameters that are
 * never passed leave the model's own initial values in place. VarHost is the one mandatory
 * parameter; all others are optional.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "DirectoryLdapServer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DirectoryLdapServer))]
    public class InitializeDirectoryLdapServer : PSCmdlet
    {
        /// <summary>
        /// The field-plus-flag pattern lets ProcessRecord tell an omitted parameter from one passed
        /// explicitly. The flag only moves from false to true, because nothing here resets it.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false  )] 
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private string _Thumbprint;
        private bool _ThumbprintSpecified;
        [Parameter(Mandatory = false  )] 
        public string Thumbprint
        {
            get { return _Thumbprint; }
            set { _Thumbprint = value; _ThumbprintSpecified = true; }
        }

        /// <summary>
        /// Port is a value type, so its field reads 0 when the parameter is omitted. The flag keeps
        /// that 0 from being copied onto the model, while an explicit -Port 0 still raises the flag
        /// and is copied.
        /// </summary>
        private long _Port;
        private bool _PortSpecified;
        [Parameter(Mandatory = false  )] 
        public long Port
        {
            get { return _Port; }
            set { _Port = value; _PortSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false  )] 
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false  )] 
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.DirectoryLdapServer.ProtocolEnum _Protocol;
        private bool _ProtocolSpecified;
        [Parameter(Mandatory = false  )] 
        public EvteTo.Bindings.Nsx.Policy.Model.DirectoryLdapServer.ProtocolEnum Protocol
        {
            get { return _Protocol; }
            set { _Protocol = value; _ProtocolSpecified = true; }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false  )] 
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private string _Password;
        private bool _PasswordSpecified;
        [Parameter(Mandatory = false  )] 
        public string Password
        {
            get { return _Password; }
            set { _Password = value; _PasswordSpecified = true; }
        }

        private string _CertificatePath;
        private bool _CertificatePathSpecified;
        [Parameter(Mandatory = false  )] 
        public string CertificatePath
        {
            get { return _CertificatePath; }
            set { _CertificatePath = value; _CertificatePathSpecified = true; }
        }

        private string _DomainName;
        private bool _DomainNameSpecified;
        [Parameter(Mandatory = false  )] 
        public string DomainName
        {
            get { return _DomainName; }
            set { _DomainName = value; _DomainNameSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false  )] 
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// The field is named _Host, while the parameter and the model property are VarHost.
        /// ProcessRecord reads through the VarHost getter, which returns this field.
        /// </summary>
        private string _Host;
        private bool _HostSpecified;
        /// <summary>
        /// Because VarHost is mandatory, PowerShell binding must supply it before ProcessRecord
        /// runs, so _HostSpecified is set in any run that reaches the copies.
        /// </summary>
        [Parameter(Mandatory = true  )] 
        public string VarHost
        {
            get { return _Host; }
            set { _Host = value; _HostSpecified = true; }
        }

        /// <summary>
        /// For a bool, passing -UseCertificate $false still raises the flag. The model then
        /// receives an explicit false instead of keeping its own initial value.
        /// </summary>
        private bool _UseCertificate;
        private bool _UseCertificateSpecified;
        [Parameter(Mandatory = false  )] 
        public bool UseCertificate
        {
            get { return _UseCertificate; }
            set { _UseCertificate = value; _UseCertificateSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false  )] 
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private string _Username;
        private bool _UsernameSpecified;
        [Parameter(Mandatory = false  )] 
        public string Username
        {
            get { return _Username; }
            set { _Username = value; _UsernameSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false  )] 
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// Each call starts from a new model instance, so values reach it only through the flagged
        /// copies below. Validation then decides between throwing and writing the object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // WriteDebug output appears only when debug messages are enabled, for example with
            // -Debug. It names the model type being created.
            this.WriteDebug(String.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.DirectoryLdapServer"));
            var model = new EvteTo.Bindings.Nsx.Policy.Model.DirectoryLdapServer();
            // Each copy is guarded by its flag. For example, when only -VarHost is given, only
            // model.VarHost is assigned and every other property keeps the value the model's
            // constructor left.
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_ThumbprintSpecified)
            {
                model.Thumbprint = Thumbprint;
            }
            if (_PortSpecified)
            {
                model.Port = Port;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_ProtocolSpecified)
            {
                model.Protocol = Protocol;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_PasswordSpecified)
            {
                model.Password = Password;
            }
            if (_CertificatePathSpecified)
            {
                model.CertificatePath = CertificatePath;
            }
            if (_DomainNameSpecified)
            {
                model.DomainName = DomainName;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_HostSpecified)
            {
                model.VarHost = VarHost;
            }
            if (_UseCertificateSpecified)
            {
                model.UseCertificate = UseCertificate;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_UsernameSpecified)
            {
                model.Username = Username;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }

            // Validation runs on the object that holds every bound value.
            var results = model.Validate();
            // A null result and an empty result are both treated as success.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each failure becomes a non-terminating error of category InvalidArgument,
                    // with an empty error id and the validation result itself as the target
                    // object. The caller therefore sees every message, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The parameterless ArgumentException carries no message of its own; the detail is
                // in the errors written just above. Throwing here stops the cmdlet before
                // WriteObject.
                throw new ArgumentException();
            }
            // This line is reached only when validation reported nothing, and the configured model
            // becomes the cmdlet's single output.
            this.WriteObject(model);
        }
    }
}
