/*
 * Builds NSX Policy model objects for the load-balancer controller in memory from PowerShell
 * parameters, validates them, and emits them to the pipeline; nothing here sends a request. Each
 * class is an Initialize cmdlet that keeps every parameter as a backing field plus a "Specified"
 * flag that its setter raises. ProcessRecord creates a new model, copies across only the flagged
 * values, and calls the model's Validate. If Validate returns any results, each becomes a
 * non-terminating error, and then an ArgumentException stops the cmdlet before anything is
 * written. Otherwise the single populated object is written as output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-ALBAuthToken turns Username, Hours and optional Token/ExpiresAt into an
    /// ALBAuthToken. ConfirmImpact.None matches the fact that ProcessRecord never calls
    /// ShouldProcess, so no confirmation prompt can appear.
    /// </summary>
    [Cmdlet("Initialize", "ALBAuthToken", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ALBAuthToken))]
    public class InitializeALBAuthToken : PSCmdlet
    {
        /// <summary>
        /// Every value field is paired with a bool that records whether the binder ran its setter.
        /// ProcessRecord reads the flag, not the value, to decide whether to copy, so a parameter
        /// left out never touches the model's own initial value.
        /// </summary>
        private string _Username;
        private bool _UsernameSpecified;
        private string _Hours;
        private bool _HoursSpecified;
        private string _Token;
        private bool _TokenSpecified;
        private string _ExpiresAt;
        private bool _ExpiresAtSpecified;

        /// <summary>
        /// Mandatory parameters must be bound before ProcessRecord runs: PowerShell prompts for
        /// them interactively or fails the call otherwise. By the time the model is built,
        /// _UsernameSpecified and _HoursSpecified are therefore true.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Username
        {
            get { return _Username; }
            // Raising the flag inside the setter is the only way a value reaches the model.
            // Assigning the backing field directly, without the flag, would leave that value out
            // of the output object.
            set { _Username = value; _UsernameSpecified = true; }
        }

        /// <summary>
        /// Hours is a string, not a number, so PowerShell does no numeric conversion or range check
        /// here. Any check on its content is left to the model's Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Hours
        {
            get { return _Hours; }
            set { _Hours = value; _HoursSpecified = true; }
        }

        /// <summary>
        /// Optional parameters that are never given stay null with their flag false, and
        /// ProcessRecord skips them entirely.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Token
        {
            get { return _Token; }
            set { _Token = value; _TokenSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ExpiresAt
        {
            get { return _ExpiresAt; }
            set { _ExpiresAt = value; _ExpiresAtSpecified = true; }
        }

        /// <summary>
        /// Runs once per invocation here, because no parameter is marked for pipeline input. Each
        /// run builds a new ALBAuthToken, copies flagged values in a fixed order, validates, and
        /// then either reports errors and throws or writes the instance.
        /// </summary>
        protected override void ProcessRecord()
        {
            // WriteDebug output appears only when -Debug is passed or $DebugPreference allows it,
            // so this trace has no effect on normal runs.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALBAuthToken");
            var instance = new ALBAuthToken();
            // The copy order does not follow the declaration order. Each assignment is
            // independent, so reordering these lines changes nothing unless the model's setters
            // depend on one another.
            if (_TokenSpecified) instance.Token = Token;
            if (_UsernameSpecified) instance.Username = Username;
            if (_HoursSpecified) instance.Hours = Hours;
            if (_ExpiresAtSpecified) instance.ExpiresAt = ExpiresAt;

            // Validation happens only after every supplied value is copied, so it sees the
            // finished object. Constraints such as required fields or formats therefore live in
            // the model, not in this cmdlet.
            IEnumerable<IValidationResult> validationResults = instance.Validate();
            // Both null and an empty sequence mean the object passed. The null check keeps .Any()
            // from throwing when Validate returns no collection at all.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    // One ErrorRecord is written per validation result, with an empty error id,
                    // the InvalidArgument category, and the result itself as the target object.
                    // This lets callers inspect every failure through $Error, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The argument-less throw is raised only after the loop has finished, so every
                // message reaches the error stream first. It then ends the cmdlet as a terminating
                // error, and WriteObject below is skipped.
                throw new ArgumentException();
            }
            // Reached only when validation found nothing. Exactly one object is emitted per
            // ProcessRecord call.
            WriteObject(instance);
        }
    }

    /// <summary>
    /// Initialize-ALBControllerAdminCredential wraps a single optional Password in an
    /// ALBControllerAdminCredential. It follows the same flag, validate and emit steps as the
    /// cmdlet above.
    /// </summary>
    [Cmdlet("Initialize", "ALBControllerAdminCredential", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ALBControllerAdminCredential))]
    public class InitializeALBControllerAdminCredential : PSCmdlet
    {
        /// <summary>
        /// Password is a plain string parameter with no mandatory marker. Calling the cmdlet with
        /// no arguments still builds an instance, and whether an empty credential is acceptable is
        /// decided only by Validate.
        /// </summary>
        private string _Password;
        private bool _PasswordSpecified;

        [Parameter(Mandatory = false)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; _PasswordSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALBControllerAdminCredential");
            var instance = new ALBControllerAdminCredential();
            // With Password omitted, this is the only assignment that could run, so it is skipped
            // and the instance goes to validation exactly as constructed.
            if (_PasswordSpecified) instance.Password = Password;

            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(instance);
        }
    }

    /// <summary>
    /// Initialize-ALBControllerBackupConfiguration gathers a backup target as an
    /// ALBControllerBackupConfiguration. It requires Username, ServerAddress and BackupLocation;
    /// the passphrase, password, SSH fingerprint and port are optional.
    /// </summary>
    [Cmdlet("Initialize", "ALBControllerBackupConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ALBControllerBackupConfiguration))]
    public class InitializeALBControllerBackupConfiguration : PSCmdlet
    {
        private string _BackupPassphrase;
        private bool _BackupPassphraseSpecified;
        private string _Username;
        private bool _UsernameSpecified;
        private string _ServerAddress;
        private bool _ServerAddressSpecified;
        private string _SshFingerprint;
        private bool _SshFingerprintSpecified;
        /// <summary>
        /// ServerPort is a long, so its default is 0. The paired flag is what separates "not given"
        /// from an explicit -ServerPort 0: only the second case is copied into the model.
        /// </summary>
        private long _ServerPort;
        private bool _ServerPortSpecified;
        private string _Password;
        private bool _PasswordSpecified;
        private string _BackupLocation;
        private bool _BackupLocationSpecified;

        [Parameter(Mandatory = false)]
        public string BackupPassphrase
        {
            get { return _BackupPassphrase; }
            set { _BackupPassphrase = value; _BackupPassphraseSpecified = true; }
        }

        /// <summary>
        /// Username is mandatory, while Password below is optional. A call with only the mandatory
        /// three parameters produces an object with no password set, and whether that passes
        /// depends on Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; _UsernameSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string ServerAddress
        {
            get { return _ServerAddress; }
            set { _ServerAddress = value; _ServerAddressSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string SshFingerprint
        {
            get { return _SshFingerprint; }
            set { _SshFingerprint = value; _SshFingerprintSpecified = true; }
        }

        /// <summary>
        /// PowerShell converts numeric or numeric-string arguments to long during binding. A value
        /// that cannot be converted fails binding, so ProcessRecord never runs.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long ServerPort
        {
            get { return _ServerPort; }
            set { _ServerPort = value; _ServerPortSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; _PasswordSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string BackupLocation
        {
            get { return _BackupLocation; }
            set { _BackupLocation = value; _BackupLocationSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALBControllerBackupConfiguration");
            var instance = new ALBControllerBackupConfiguration();
            if (_UsernameSpecified) instance.Username = Username;
            if (_PasswordSpecified) instance.Password = Password;
            if (_SshFingerprintSpecified) instance.SshFingerprint = SshFingerprint;
            if (_BackupLocationSpecified) instance.BackupLocation = BackupLocation;
            if (_ServerAddressSpecified) instance.ServerAddress = ServerAddress;
            // Because of the flag, an omitted port leaves the model's ServerPort at whatever the
            // constructor gave it, rather than forcing 0 onto it.
            if (_ServerPortSpecified) instance.ServerPort = ServerPort;
            if (_BackupPassphraseSpecified) instance.BackupPassphrase = BackupPassphrase;

            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(instance);
        }
    }

    /// <summary>
    /// Initialize-ALBControllerCertificate builds an ALBControllerCertificate from a mandatory Name
    /// plus optional Cert and Csr strings, and passes no judgement on their contents.
    /// </summary>
    [Cmdlet("Initialize", "ALBControllerCertificate", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ALBControllerCertificate))]
    public class InitializeALBControllerCertificate : PSCmdlet
    {
        private string _Csr;
        private bool _CsrSpecified;
        private string _Cert;
        private bool _CertSpecified;
        private string _Name;
        private bool _NameSpecified;

        /// <summary>
        /// Csr and Cert are independent optional strings. Supplying both, one or neither is allowed
        /// at binding, and any rule tying them together would have to come from Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Csr
        {
            get { return _Csr; }
            set { _Csr = value; _CsrSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Cert
        {
            get { return _Cert; }
            set { _Cert = value; _CertSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; _NameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALBControllerCertificate");
            var instance = new ALBControllerCertificate();
            // Name is copied first, but the order has no effect because each property is set only
            // once.
            if (_NameSpecified) instance.Name = Name;
            if (_CertSpecified) instance.Cert = Cert;
            if (_CsrSpecified) instance.Csr = Csr;

            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(instance);
        }
    }

    /// <summary>
    /// Initialize-ALBControllerCertificateCsr collects the subject fields and key settings for a
    /// certificate signing request as an ALBControllerCertificateCsr. CommonName is the only
    /// mandatory parameter.
    /// </summary>
    [Cmdlet("Initialize", "ALBControllerCertificateCsr", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ALBControllerCertificateCsr))]
    public class InitializeALBControllerCertificateCsr : PSCmdlet
    {
        private string _Organization;
        private bool _OrganizationSpecified;
        private string _Email;
        private bool _EmailSpecified;
        private string _Locality;
        private bool _LocalitySpecified;
        private string _OrganizationUnit;
        private bool _OrganizationUnitSpecified;
        private string _StateName;
        private bool _StateNameSpecified;
        /// <summary>
        /// The subject alternative names are held as a List&lt;string&gt;. Its flag distinguishes
        /// an omitted parameter from one that was explicitly bound.
        /// </summary>
        private List<string> _SubjectAltNames;
        private bool _SubjectAltNamesSpecified;
        private string _Country;
        private bool _CountrySpecified;
        private string _Algorithm;
        private bool _AlgorithmSpecified;
        private string _KeySize;
        private bool _KeySizeSpecified;
        private string _CommonName;
        private bool _CommonNameSpecified;

        [Parameter(Mandatory = false)]
        public string Organization
        {
            get { return _Organization; }
            set { _Organization = value; _OrganizationSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; _EmailSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Locality
        {
            get { return _Locality; }
            set { _Locality = value; _LocalitySpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string OrganizationUnit
        {
            get { return _OrganizationUnit; }
            set { _OrganizationUnit = value; _OrganizationUnitSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string StateName
        {
            get { return _StateName; }
            set { _StateName = value; _StateNameSpecified = true; }
        }

        /// <summary>
        /// An array argument such as -SubjectAltNames a,b is converted to List&lt;string&gt; by
        /// PowerShell's parameter binder before this setter runs.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> SubjectAltNames
        {
            get { return _SubjectAltNames; }
            set { _SubjectAltNames = value; _SubjectAltNamesSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Country
        {
            get { return _Country; }
            set { _Country = value; _CountrySpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Algorithm
        {
            get { return _Algorithm; }
            set { _Algorithm = value; _AlgorithmSpecified = true; }
        }

        /// <summary>
        /// KeySize and Algorithm are plain strings here. Any allowed sizes or names are enforced
        /// only by Validate, not by this cmdlet.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string KeySize
        {
            get { return _KeySize; }
            set { _KeySize = value; _KeySizeSpecified = true; }
        }

        /// <summary>
        /// Mandatory string parameters reject null and empty strings by default. A CSR object is
        /// therefore never built without some CommonName text.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string CommonName
        {
            get { return _CommonName; }
            set { _CommonName = value; _CommonNameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALBControllerCertificateCsr");
            var instance = new ALBControllerCertificateCsr();
            if (_LocalitySpecified) instance.Locality = Locality;
            if (_AlgorithmSpecified) instance.Algorithm = Algorithm;
            // The list object bound to the parameter is handed to the model's setter. Only a
            // flagged list is passed, so an omitted one leaves the model's own value in place.
            if (_SubjectAltNamesSpecified) instance.SubjectAltNames = SubjectAltNames;
            if (_StateNameSpecified) instance.StateName = StateName;
            if (_KeySizeSpecified) instance.KeySize = KeySize;
            if (_CommonNameSpecified) instance.CommonName = CommonName;
            if (_OrganizationSpecified) instance.Organization = Organization;
            if (_CountrySpecified) instance.Country = Country;
            if (_OrganizationUnitSpecified) instance.OrganizationUnit = OrganizationUnit;
            if (_EmailSpecified) instance.Email = Email;

            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(instance);
        }
    }

    /// <summary>
    /// Initialize-ALBControllerCloudCreationRequest builds an ALBControllerCloudCreationRequest. It
    /// requires NsxtFqdn, Name and NsxtCredentialsName, and takes three optional bool switches-like
    /// settings plus an optional ObjNamePrefix.
    /// </summary>
    [Cmdlet("Initialize", "ALBControllerCloudCreationRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ALBControllerCloudCreationRequest))]
    public class InitializeALBControllerCloudCreationRequest : PSCmdlet
    {
        /// <summary>
        /// For bool fields the flag is essential. Without it, an explicit -VerifyCertificate $false
        /// could not be told apart from an omitted parameter, since both leave the field false.
        /// </summary>
        private bool _VerifyCertificate;
        private bool _VerifyCertificateSpecified;
        private bool _OnboardAviIntoNsx;
        private bool _OnboardAviIntoNsxSpecified;
        private bool _VpcMode;
        private bool _VpcModeSpecified;
        private string _NsxtFqdn;
        private bool _NsxtFqdnSpecified;
        private string _ObjNamePrefix;
        private bool _ObjNamePrefixSpecified;
        private string _Name;
        private bool _NameSpecified;
        private string _NsxtCredentialsName;
        private bool _NsxtCredentialsNameSpecified;

        /// <summary>
        /// These are bool parameters, not SwitchParameters, so PowerShell expects an explicit
        /// value, for example -VerifyCertificate $true.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool VerifyCertificate
        {
            get { return _VerifyCertificate; }
            set { _VerifyCertificate = value; _VerifyCertificateSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool OnboardAviIntoNsx
        {
            get { return _OnboardAviIntoNsx; }
            set { _OnboardAviIntoNsx = value; _OnboardAviIntoNsxSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool VpcMode
        {
            get { return _VpcMode; }
            set { _VpcMode = value; _VpcModeSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string NsxtFqdn
        {
            get { return _NsxtFqdn; }
            set { _NsxtFqdn = value; _NsxtFqdnSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ObjNamePrefix
        {
            get { return _ObjNamePrefix; }
            set { _ObjNamePrefix = value; _ObjNamePrefixSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; _NameSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string NsxtCredentialsName
        {
            get { return _NsxtCredentialsName; }
            set { _NsxtCredentialsName = value; _NsxtCredentialsNameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALBControllerCloudCreationRequest");
            var instance = new ALBControllerCloudCreationRequest();
            if (_ObjNamePrefixSpecified) instance.ObjNamePrefix = ObjNamePrefix;
            // VpcMode is copied only when given. For example, -VpcMode $false sets the model's
            // property to false, while leaving it out leaves the model's property as constructed.
            if (_VpcModeSpecified) instance.VpcMode = VpcMode;
            if (_NameSpecified) instance.Name = Name;
            if (_VerifyCertificateSpecified) instance.VerifyCertificate = VerifyCertificate;
            if (_OnboardAviIntoNsxSpecified) instance.OnboardAviIntoNsx = OnboardAviIntoNsx;
            if (_NsxtCredentialsNameSpecified) instance.NsxtCredentialsName = NsxtCredentialsName;
            if (_NsxtFqdnSpecified) instance.NsxtFqdn = NsxtFqdn;

            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(instance);
        }
    }

    /// <summary>
    /// Initialize-ALBControllerConfiguration builds an ALBControllerConfiguration from a mandatory
    /// ClusterIp and OwnedBy, plus optional admin credentials, a default certificate, and DNS and
    /// NTP server lists.
    /// </summary>
    [Cmdlet("Initialize", "ALBControllerConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ALBControllerConfiguration))]
    public class InitializeALBControllerConfiguration : PSCmdlet
    {
        private string _ClusterIp;
        private bool _ClusterIpSpecified;
        private string _InfraAdminPassword;
        private bool _InfraAdminPasswordSpecified;
        private string _DefaultCert;
        private bool _DefaultCertSpecified;
        private List<string> _NtpServers;
        private bool _NtpServersSpecified;
        /// <summary>
        /// OwnedBy uses the model's nested OwnedByEnum type, so only that enum's members can be
        /// bound.
        /// </summary>
        private ALBControllerConfiguration.OwnedByEnum _OwnedBy;
        private bool _OwnedBySpecified;
        private List<string> _DnsServers;
        private bool _DnsServersSpecified;
        private string _InfraAdminUsername;
        private bool _InfraAdminUsernameSpecified;

        [Parameter(Mandatory = true)]
        public string ClusterIp
        {
            get { return _ClusterIp; }
            set { _ClusterIp = value; _ClusterIpSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string InfraAdminPassword
        {
            get { return _InfraAdminPassword; }
            set { _InfraAdminPassword = value; _InfraAdminPasswordSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DefaultCert
        {
            get { return _DefaultCert; }
            set { _DefaultCert = value; _DefaultCertSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<string> NtpServers
        {
            get { return _NtpServers; }
            set { _NtpServers = value; _NtpServersSpecified = true; }
        }

        /// <summary>
        /// PowerShell converts an enum member name given as a string, case-insensitively, to
        /// OwnedByEnum. A name that is not a member fails binding before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public ALBControllerConfiguration.OwnedByEnum OwnedBy
        {
            get { return _OwnedBy; }
            set { _OwnedBy = value; _OwnedBySpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<string> DnsServers
        {
            get { return _DnsServers; }
            set { _DnsServers = value; _DnsServersSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string InfraAdminUsername
        {
            get { return _InfraAdminUsername; }
            set { _InfraAdminUsername = value; _InfraAdminUsernameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALBControllerConfiguration");
            var instance = new ALBControllerConfiguration();
            if (_InfraAdminUsernameSpecified) instance.InfraAdminUsername = InfraAdminUsername;
            if (_DefaultCertSpecified) instance.DefaultCert = DefaultCert;
            if (_ClusterIpSpecified) instance.ClusterIp = ClusterIp;
            // OwnedBy is mandatory, so this flag is always set at this point, and the enum value
            // is always copied.
            if (_OwnedBySpecified) instance.OwnedBy = OwnedBy;
            if (_InfraAdminPasswordSpecified) instance.InfraAdminPassword = InfraAdminPassword;
            // DnsServers and NtpServers are each copied only if bound. An empty list that was
            // passed explicitly still counts as specified and is assigned.
            if (_DnsServersSpecified) instance.DnsServers = DnsServers;
            if (_NtpServersSpecified) instance.NtpServers = NtpServers;

            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(instance);
        }
    }

    /// <summary>
    /// Initialize-AlbControllerInfo builds an AlbControllerInfo from a mandatory ControllerId,
    /// NodeIp and Username, plus optional credentials, CA certificates, and resource metadata such
    /// as Id, Revision, Self and Tags.
    /// </summary>
    [Cmdlet("Initialize", "AlbControllerInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(AlbControllerInfo))]
    public class InitializeAlbControllerInfo : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        private string _ControllerId;
        private bool _ControllerIdSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _NodeIp;
        private bool _NodeIpSpecified;
        private List<string> _PortalCaCerts;
        private bool _PortalCaCertsSpecified;
        /// <summary>
        /// Revision is an int, default 0. Its flag means an explicit -Revision 0 is copied while an
        /// omitted Revision is not.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Username;
        private bool _UsernameSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _Password;
        private bool _PasswordSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string ControllerId
        {
            get { return _ControllerId; }
            set { _ControllerId = value; _ControllerIdSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// Self takes a SelfResourceLink object rather than a string. The caller has to supply an
        /// instance of that model type, or a value PowerShell can convert to it.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string NodeIp
        {
            get { return _NodeIp; }
            set { _NodeIp = value; _NodeIpSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<string> PortalCaCerts
        {
            get { return _PortalCaCerts; }
            set { _PortalCaCerts = value; _PortalCaCertsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; _UsernameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// Tags takes a List&lt;Tag&gt;. An array of Tag objects is converted by the binder, in the
        /// same way as the string lists above.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; _PasswordSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AlbControllerInfo");
            var instance = new AlbControllerInfo();
            if (_DescriptionSpecified) instance.Description = Description;
            if (_ControllerIdSpecified) instance.ControllerId = ControllerId;
            if (_ResourceTypeSpecified) instance.ResourceType = ResourceType;
            if (_SelfSpecified) instance.Self = Self;
            if (_NodeIpSpecified) instance.NodeIp = NodeIp;
            if (_PortalCaCertsSpecified) instance.PortalCaCerts = PortalCaCerts;
            // The copied value is whatever int was bound. No range check happens here, so negative
            // revisions reach Validate unchanged.
            if (_RevisionSpecified) instance.Revision = Revision;
            if (_UsernameSpecified) instance.Username = Username;
            if (_DisplayNameSpecified) instance.DisplayName = DisplayName;
            if (_IdSpecified) instance.Id = Id;
            if (_TagsSpecified) instance.Tags = Tags;
            // Password is the last optional value copied. After this line every flagged parameter
            // is present on the instance, and validation sees the complete object.
            if (_PasswordSpecified) instance.Password = Password;

            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            // Same outcome as the other cmdlets: one validated AlbControllerInfo is written, and
            // nothing is written if any validation result came back.
            WriteObject(instance);
        }
    }
}
