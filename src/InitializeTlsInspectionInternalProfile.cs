/*
 * Builds one TlsInspectionInternalProfile model object from the parameters given to this
 * PowerShell cmdlet and writes it to the pipeline. Each parameter is a property backed by a
 * private field plus a bool flag that its setter raises, so ProcessRecord can tell a value the
 * caller bound from a field still at its type default. ProcessRecord then copies only the flagged
 * values onto a fresh model and asks the model to validate itself. It then either reports every
 * validation error and stops with an exception, or emits the model. Binding sets the properties
 * before ProcessRecord runs, which is the order the flags rely on.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Collections.Generic;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{

    /// <summary>Cmdlet to Initialize an Object of type 'Model.TlsInspectionInternalProfile'</summary>
    [Cmdlet(VerbsData.Initialize, "TlsInspectionInternalProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionInternalProfile))]
    public class InitializeTlsInspectionInternalProfile : PSCmdlet
    {

        /// <summary>
        /// Holds the bound value; its type is the enum nested in TlsInspectionExternalProfile, and
        /// it is assigned to the model without conversion.
        /// </summary>
        private TlsInspectionExternalProfile.CryptoEnforcementEnum _CryptoEnforcement;

        /// <summary>
        /// Stays false until the setter runs, so an omitted parameter leaves the model property
        /// untouched instead of writing the enum's default value.
        /// </summary>
        private bool _CryptoEnforcementSpecified = false;

        /// <summary>Crypto Enforcement.</summary>
        [Parameter(Mandatory = false)]
        public TlsInspectionExternalProfile.CryptoEnforcementEnum CryptoEnforcement
        {
           // Getters return the stored field and do not touch the flag, so reading a property
           // never marks it as specified.
           get { return this._CryptoEnforcement; }
           // Every setter in this class stores the value and raises its flag in one step; a setter
           // that skipped the flag would make ProcessRecord silently drop that parameter.
           set {
              this._CryptoEnforcement = value;
              this._CryptoEnforcementSpecified = true;
           }
        }

        private string _Description;

        private bool _DescriptionSpecified = false;

        /// <summary>Description for this resource.</summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
           get { return this._Description; }
           set {
              this._Description = value;
              this._DescriptionSpecified = true;
           }
        }

        /// <summary>
        /// This TLS version enum is nested in TlsInspectionInternalProfile, while
        /// ServerMinTlsVersion further down uses the one from TlsInspectionExternalProfile; each is
        /// copied unchanged.
        /// </summary>
        private TlsInspectionInternalProfile.ServerMaxTlsVersionEnum _ServerMaxTlsVersion;

        private bool _ServerMaxTlsVersionSpecified = false;

        /// <summary>Maximum TLS Version for server profile.</summary>
        [Parameter(Mandatory = false)]
        public TlsInspectionInternalProfile.ServerMaxTlsVersionEnum ServerMaxTlsVersion
        {
           get { return this._ServerMaxTlsVersion; }
           set {
              this._ServerMaxTlsVersion = value;
              this._ServerMaxTlsVersionSpecified = true;
           }
        }

        /// <summary>
        /// An int defaults to 0, so without the flag an explicit timeout of 0 and an omitted
        /// timeout would look the same; the flag keeps them apart.
        /// </summary>
        private int _IdleConnectionTimeout;

        private bool _IdleConnectionTimeoutSpecified = false;

        /// <summary>Idle connection timeout in seconds</summary>
        [Parameter(Mandatory = false)]
        public int IdleConnectionTimeout
        {
           get { return this._IdleConnectionTimeout; }
           set {
              this._IdleConnectionTimeout = value;
              this._IdleConnectionTimeoutSpecified = true;
           }
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified = false;

        /// <summary>Link to this resource</summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
           get { return this._Self; }
           set {
              this._Self = value;
              this._SelfSpecified = true;
           }
        }

        /// <summary>
        /// The same rule holds for bools: passing -CertificateValidation:$false raises the flag and
        /// copies false, while omitting the parameter copies nothing.
        /// </summary>
        private bool _CertificateValidation;

        private bool _CertificateValidationSpecified = false;

        /// <summary>Certificate Validation.</summary>
        [Parameter(Mandatory = false)]
        public bool CertificateValidation
        {
           get { return this._CertificateValidation; }
           set {
              this._CertificateValidation = value;
              this._CertificateValidationSpecified = true;
           }
        }

        /// <summary>
        /// The list reference bound by PowerShell is passed to the model as is; this cmdlet makes
        /// no copy of it.
        /// </summary>
        private List<TlsInspectionExternalProfile.ClientCipherSuiteEnum> _ClientCipherSuite;

        private bool _ClientCipherSuiteSpecified = false;

        /// <summary>Client CipherSuite list</summary>
        [Parameter(Mandatory = false)]
        public List<TlsInspectionExternalProfile.ClientCipherSuiteEnum> ClientCipherSuite
        {
           get { return this._ClientCipherSuite; }
           set {
              this._ClientCipherSuite = value;
              this._ClientCipherSuiteSpecified = true;
           }
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified = false;

        /// <summary>Defines a descriptive name to help identify this resource.</summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
           get { return this._DisplayName; }
           set {
              this._DisplayName = value;
              this._DisplayNameSpecified = true;
           }
        }

        /// <summary>
        /// Children and Tags carry no help text; they follow the same field-and-flag pattern as the
        /// documented parameters.
        /// </summary>
        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified = false;

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
           get { return this._Children; }
           set {
              this._Children = value;
              this._ChildrenSpecified = true;
           }
        }

        /// <summary>
        /// The client minimum and maximum TLS versions are independent parameters; this cmdlet does
        /// not compare them, so one may be set without the other.
        /// </summary>
        private TlsInspectionInternalProfile.ClientMinTlsVersionEnum _ClientMinTlsVersion;

        private bool _ClientMinTlsVersionSpecified = false;

        /// <summary>Minimum TLS Version for client profile.</summary>
        [Parameter(Mandatory = false)]
        public TlsInspectionInternalProfile.ClientMinTlsVersionEnum ClientMinTlsVersion
        {
           get { return this._ClientMinTlsVersion; }
           set {
              this._ClientMinTlsVersion = value;
              this._ClientMinTlsVersionSpecified = true;
           }
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified = false;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
           get { return this._Tags; }
           set {
              this._Tags = value;
              this._TagsSpecified = true;
           }
        }

        /// <summary>
        /// DecryptionFailAction is another enum taken from TlsInspectionExternalProfile and follows
        /// the same copy-if-bound rule.
        /// </summary>
        private TlsInspectionExternalProfile.DecryptionFailActionEnum _DecryptionFailAction;

        private bool _DecryptionFailActionSpecified = false;

        /// <summary>Action to take when the decryption process fails.</summary>
        [Parameter(Mandatory = false)]
        public TlsInspectionExternalProfile.DecryptionFailActionEnum DecryptionFailAction
        {
           get { return this._DecryptionFailAction; }
           set {
              this._DecryptionFailAction = value;
              this._DecryptionFailActionSpecified = true;
           }
        }

        /// <summary>
        /// OcspMustStaple and CertificateValidation are separate bools, each with its own flag, so
        /// either can be sent as false while the other is left out.
        /// </summary>
        private bool _OcspMustStaple;

        private bool _OcspMustStapleSpecified = false;

        /// <summary>OCSP Must Staple.</summary>
        [Parameter(Mandatory = false)]
        public bool OcspMustStaple
        {
           get { return this._OcspMustStaple; }
           set {
              this._OcspMustStaple = value;
              this._OcspMustStapleSpecified = true;
           }
        }

        private List<TlsInspectionExternalProfile.ServerCipherSuiteEnum> _ServerCipherSuite;

        private bool _ServerCipherSuiteSpecified = false;

        /// <summary>Server CipherSuite list</summary>
        [Parameter(Mandatory = false)]
        public List<TlsInspectionExternalProfile.ServerCipherSuiteEnum> ServerCipherSuite
        {
           get { return this._ServerCipherSuite; }
           set {
              this._ServerCipherSuite = value;
              this._ServerCipherSuiteSpecified = true;
           }
        }

        /// <summary>
        /// A single private key string, copied to the model as given; this cmdlet itself does not
        /// parse it.
        /// </summary>
        private string _DefaultCertKey;

        private bool _DefaultCertKeySpecified = false;

        /// <summary>Private key of default cert for server profile.</summary>
        [Parameter(Mandatory = false)]
        public string DefaultCertKey
        {
           get { return this._DefaultCertKey; }
           set {
              this._DefaultCertKey = value;
              this._DefaultCertKeySpecified = true;
           }
        }

        /// <summary>
        /// ServerCertsKey is the only mandatory parameter, so PowerShell must bind it before
        /// ProcessRecord runs, and its flag is raised on every normal invocation.
        /// </summary>
        private List<string> _ServerCertsKey;

        private bool _ServerCertsKeySpecified = false;

        /// <summary>List of server certificate private keys.</summary>
        [Parameter(Mandatory = true)]
        public List<string> ServerCertsKey
        {
           get { return this._ServerCertsKey; }
           set {
              this._ServerCertsKey = value;
              this._ServerCertsKeySpecified = true;
           }
        }

        /// <summary>
        /// ResourceType is a free string copied as given; nothing here fills it in when it is
        /// omitted.
        /// </summary>
        private string _ResourceType;

        private bool _ResourceTypeSpecified = false;

        /// <summary>The type of this resource.</summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
           get { return this._ResourceType; }
           set {
              this._ResourceType = value;
              this._ResourceTypeSpecified = true;
           }
        }

        private TlsInspectionInternalProfile.ClientMaxTlsVersionEnum _ClientMaxTlsVersion;

        private bool _ClientMaxTlsVersionSpecified = false;

        /// <summary>Maximum TLS Version for client profile.</summary>
        [Parameter(Mandatory = false)]
        public TlsInspectionInternalProfile.ClientMaxTlsVersionEnum ClientMaxTlsVersion
        {
           get { return this._ClientMaxTlsVersion; }
           set {
              this._ClientMaxTlsVersion = value;
              this._ClientMaxTlsVersionSpecified = true;
           }
        }

        /// <summary>
        /// TrustedCaBundles and Crls are lists of path strings passed through unchanged; this
        /// cmdlet does not open or read the files.
        /// </summary>
        private List<string> _TrustedCaBundles;

        private bool _TrustedCaBundlesSpecified = false;

        /// <summary>Paths to the Trust CA bundle file</summary>
        [Parameter(Mandatory = false)]
        public List<string> TrustedCaBundles
        {
           get { return this._TrustedCaBundles; }
           set {
              this._TrustedCaBundles = value;
              this._TrustedCaBundlesSpecified = true;
           }
        }

        /// <summary>
        /// As with the timeout, the flag lets an explicit revision of 0 reach the model while an
        /// omitted one is left out.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified = false;

        /// <summary>The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PATCH operations require that the client provide the _revision property, and the server rejects PATCH requests in which the client-provided _revision doesn't match the current _revision value of the resource.</summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
           get { return this._Revision; }
           set {
              this._Revision = value;
              this._RevisionSpecified = true;
           }
        }

        private TlsInspectionExternalProfile.ServerMinTlsVersionEnum _ServerMinTlsVersion;

        private bool _ServerMinTlsVersionSpecified = false;

        /// <summary>Minimum TLS Version for server profile.</summary>
        [Parameter(Mandatory = false)]
        public TlsInspectionExternalProfile.ServerMinTlsVersionEnum ServerMinTlsVersion
        {
           get { return this._ServerMinTlsVersion; }
           set {
              this._ServerMinTlsVersion = value;
              this._ServerMinTlsVersionSpecified = true;
           }
        }

        private List<string> _Crls;

        private bool _CrlsSpecified = false;

        /// <summary>Paths to the Certificate Revocation List (CRL) files</summary>
        [Parameter(Mandatory = false)]
        public List<string> Crls
        {
           get { return this._Crls; }
           set {
              this._Crls = value;
              this._CrlsSpecified = true;
           }
        }

        private TlsInspectionExternalProfile.TlsConfigSettingEnum _TlsConfigSetting;

        private bool _TlsConfigSettingSpecified = false;

        /// <summary>TLS Configuration setting</summary>
        [Parameter(Mandatory = false)]
        public TlsInspectionExternalProfile.TlsConfigSettingEnum TlsConfigSetting
        {
           get { return this._TlsConfigSetting; }
           set {
              this._TlsConfigSetting = value;
              this._TlsConfigSettingSpecified = true;
           }
        }

        /// <summary>
        /// Id is copied like any other optional value; the cmdlet neither generates nor checks an
        /// identifier.
        /// </summary>
        private string _Id;

        private bool _IdSpecified = false;

        /// <summary>Unique identifier of this resource.</summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
           get { return this._Id; }
           set {
              this._Id = value;
              this._IdSpecified = true;
           }
        }

        /// <summary>
        /// Implements Cmdlet main functionality.
        /// </summary> 
        protected override void ProcessRecord()
        {
            // Debug output only appears when the caller enables debug messages, for example with
            // -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionInternalProfile");
            // A new model is built on each ProcessRecord call, so nothing carries over between
            // calls; properties not copied below keep whatever the new object starts with.
            EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionInternalProfile model = new EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionInternalProfile();
            // Each block below tests one flag and copies one parameter onto the same-named model
            // property, in the order the parameters are declared.
            if (_CryptoEnforcementSpecified)
            {
                model.CryptoEnforcement = CryptoEnforcement;
            }
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_ServerMaxTlsVersionSpecified)
            {
                model.ServerMaxTlsVersion = ServerMaxTlsVersion;
            }
            if (_IdleConnectionTimeoutSpecified)
            {
                model.IdleConnectionTimeout = IdleConnectionTimeout;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_CertificateValidationSpecified)
            {
                model.CertificateValidation = CertificateValidation;
            }
            if (_ClientCipherSuiteSpecified)
            {
                model.ClientCipherSuite = ClientCipherSuite;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_ClientMinTlsVersionSpecified)
            {
                model.ClientMinTlsVersion = ClientMinTlsVersion;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_DecryptionFailActionSpecified)
            {
                model.DecryptionFailAction = DecryptionFailAction;
            }
            if (_OcspMustStapleSpecified)
            {
                model.OcspMustStaple = OcspMustStaple;
            }
            if (_ServerCipherSuiteSpecified)
            {
                model.ServerCipherSuite = ServerCipherSuite;
            }
            if (_DefaultCertKeySpecified)
            {
                model.DefaultCertKey = DefaultCertKey;
            }
            // Given the mandatory binding, this branch runs in practice whenever the cmdlet is
            // called through PowerShell.
            if (_ServerCertsKeySpecified)
            {
                model.ServerCertsKey = ServerCertsKey;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_ClientMaxTlsVersionSpecified)
            {
                model.ClientMaxTlsVersion = ClientMaxTlsVersion;
            }
            if (_TrustedCaBundlesSpecified)
            {
                model.TrustedCaBundles = TrustedCaBundles;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_ServerMinTlsVersionSpecified)
            {
                model.ServerMinTlsVersion = ServerMinTlsVersion;
            }
            if (_CrlsSpecified)
            {
                model.Crls = Crls;
            }
            // TlsConfigSetting is copied the same way; no branch here derives one value from
            // another, so each model property reflects exactly one parameter.
            if (_TlsConfigSettingSpecified)
            {
                model.TlsConfigSetting = TlsConfigSetting;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }
            // Validation runs only after every flagged value is copied, so it sees the model
            // exactly as it will be emitted.
            var result = model.Validate();
            // A null result and an empty collection both count as success; either one falls
            // through to WriteObject.
            if (result != null && result.Any())
            {
                // Every error is reported before stopping, so the caller sees all problems at once
                // rather than only the first.
                foreach (var err in result)
                {
                    // Each record wraps the message in an ArgumentException and uses an empty
                    // error id, the InvalidArgument category, and the error item itself as the
                    // target object.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "",
                        ErrorCategory.InvalidArgument, err));
                }
                // The bare exception ends the cmdlet with a terminating error after the
                // non-terminating records above, and it means no model is written.
                throw new ArgumentException();
            }
            // Only reached when validation found nothing; the same model instance is sent down the
            // pipeline.
            WriteObject(model);
        }

    }
}
