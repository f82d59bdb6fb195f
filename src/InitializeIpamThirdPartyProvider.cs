/*
 * Builds an IpamThirdPartyProvider model object from PowerShell parameters, validates it and
 * writes it to the pipeline. Each parameter property stores its value in a private field and sets
 * a paired flag, and ProcessRecord copies only flagged values onto a new object. Port, HostName,
 * Username and Password are mandatory, so those four are copied on every run that passes binding.
 * Any validation failures are written as error records and followed by a terminating exception;
 * otherwise the object is output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// PowerShell cmdlet for initializing the <see
    /// cref="IpamThirdPartyProvider" />.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "IpamThirdPartyProvider", ConfirmImpact = ConfirmImpact.None)]
    [OutputTypeAttribute(typeof(IpamThirdPartyProvider))]
    public class InitializeIpamThirdPartyProvider : PSCmdlet {
        /// <summary>
        /// Every setter here also sets its flag, so ProcessRecord can tell a value that was passed
        /// from one that was left out.
        /// </summary>
        [Parameter]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary>
        /// Mandatory and a long; PowerShell must bind it before ProcessRecord runs, and this cmdlet
        /// makes no range check on the number.
        /// </summary>
        [Parameter(Mandatory=true)]
        public long Port { get { return _Port; } set { _Port = value; _PortSpecified = true; } }

        [Parameter]
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        /// <summary>
        /// Optional; the certificate text is passed on as a string with no parsing in this cmdlet.
        /// </summary>
        [Parameter]
        public string ServerCertificate { get { return _ServerCertificate; } set { _ServerCertificate = value; _ServerCertificateSpecified = true; } }

        [Parameter]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter]
        public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter]
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter(Mandatory=true)]
        public string HostName { get { return _HostName; } set { _HostName = value; _HostNameSpecified = true; } }

        /// <summary>
        /// Mandatory; the value is held as a plain string and copied onto the model unchanged.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Password { get { return _Password; } set { _Password = value; _PasswordSpecified = true; } }

        [Parameter]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        [Parameter(Mandatory=true)]
        public string Username { get { return _Username; } set { _Username = value; _UsernameSpecified = true; } }

        [Parameter]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

#region Implementation details (not for public use)
        /// <summary>
        /// Creates a new model object on each call, so separate invocations never share one
        /// instance.
        /// </summary>
        protected override void ProcessRecord() {
            // Shown only when debug output is enabled, for instance with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProvider");
            var createdObject = new IpamThirdPartyProvider();
            // Each block copies one property only when its flag is set; unflagged properties keep
            // the new object's starting values.
            if (_DescriptionSpecified) {
                        createdObject.Description = Description;
            }
            if (_PortSpecified) {
                        createdObject.Port = Port;
            }
            if (_SelfSpecified) {
                        createdObject.Self = Self;
            }
            if (_ServerCertificateSpecified) {
                        createdObject.ServerCertificate = ServerCertificate;
            }
            if (_DisplayNameSpecified) {
                        createdObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                        createdObject.Children = Children;
            }
            if (_TagsSpecified) {
                        createdObject.Tags = Tags;
            }
            if (_HostNameSpecified) {
                        createdObject.HostName = HostName;
            }
            // Because Password is mandatory, this flag is set whenever ProcessRecord runs, so the
            // value always reaches the model.
            if (_PasswordSpecified) {
                        createdObject.Password = Password;
            }
            if (_ResourceTypeSpecified) {
                        createdObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                        createdObject.Revision = Revision;
            }
            if (_UsernameSpecified) {
                        createdObject.Username = Username;
            }
            if (_IdSpecified) {
                        createdObject.Id = Id;
            }
            // A null result and an empty result both pass.
            var results = createdObject.Validate();
            // When failures come back, all of them are written before the cmdlet stops, so the
            // caller sees every message.
            if (results != null && results.Any()) {
                foreach (var result in results) {
                    // Each message is wrapped in an ArgumentException inside an InvalidArgument
                    // error record with an empty error id and the result as its target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // The throw ends the command with a terminating error, so the object is never
                // written when validation fails.
                throw new ArgumentException();
            }

            // Reached only after Validate returned no failures.
            WriteObject(createdObject);
        }
#endregion
#region Private Members
            /// <summary>
            /// Every value field has a matching flag that only its property setter turns on and
            /// nothing here turns off.
            /// </summary>
            private string _Description;
            private bool _DescriptionSpecified;
            private long _Port;
            private bool _PortSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private string _ServerCertificate;
            private bool _ServerCertificateSpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private List<ChildPolicyConfigResource> _Children;
            private bool _ChildrenSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
            private string _HostName;
            private bool _HostNameSpecified;
            private string _Password;
            private bool _PasswordSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private string _Username;
            private bool _UsernameSpecified;
            private string _Id;
            private bool _IdSpecified;
#endregion
    }
}
