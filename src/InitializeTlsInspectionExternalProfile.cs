/*
 * Builds a TlsInspectionExternalProfile model object from cmdlet parameters and writes it out as
 * Initialize-TlsInspectionExternalProfile. Every parameter setter stores its value and sets a
 * Specified flag, and ProcessRecord copies only flagged values onto a new profile, so omitted
 * settings keep the model's defaults. ProxyTrustedCaCert and ProxyUntrustedCaCert are the only
 * mandatory parameters; the TLS version, cipher suite and action settings are enums or enum lists
 * chosen by the caller. The assembled profile is validated by its own Validate method, and any
 * result turns into error records followed by an ArgumentException; otherwise the profile is
 * emitted. Compiler warnings CS0108, CS0114, CS0618 and CS0472 are suppressed for the file.
 */
#pragma warning disable 108, 114, 618, 472

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;  /* Needed for Enum */
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    

    /// <summary>
    /// ConfirmImpact.None means no confirmation prompt; the declared OutputType matches the profile
    /// object written by WriteObject.
    /// </summary>
    [global::System.Management.Automation.CmdletAttribute("Initialize", "TlsInspectionExternalProfile", ConfirmImpact = global::System.Management.Automation.ConfirmImpact.None)]
    [global::System.Management.Automation.OutputTypeAttribute(new global::System.Type[] { typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile) })]
    public class InitializeTlsInspectionExternalProfile : global::System.Management.Automation.PSCmdlet
    {
        // A string argument is converted by PowerShell to a member of this enum by name; a name
        // that matches no member fails binding before the setter runs, so the flag stays false.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.CryptoEnforcementEnum _CryptoEnforcement;

        // Lets ProcessRecord tell an omitted CryptoEnforcement from one explicitly set to the
        // enum's zero value.
        private bool _CryptoEnforcementSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.CryptoEnforcementEnum CryptoEnforcement
        {
            get { return _CryptoEnforcement; }
            set{ 
                _CryptoEnforcement = value;
                _CryptoEnforcementSpecified = true;
            }
        }
        private string _Description;

        private bool _DescriptionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string Description
        {
            get { return _Description; }
            set{ 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ServerMaxTlsVersionEnum _ServerMaxTlsVersion;

        private bool _ServerMaxTlsVersionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ServerMaxTlsVersionEnum ServerMaxTlsVersion
        {
            get { return _ServerMaxTlsVersion; }
            set{ 
                _ServerMaxTlsVersion = value;
                _ServerMaxTlsVersionSpecified = true;
            }
        }
        // An int defaulting to 0; only a bound value, including an explicit 0, is copied. The
        // cmdlet applies no range check, so any limit is left to Validate.
        private int _IdleConnectionTimeout;

        private bool _IdleConnectionTimeoutSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  int IdleConnectionTimeout
        {
            get { return _IdleConnectionTimeout; }
            set{ 
                _IdleConnectionTimeout = value;
                _IdleConnectionTimeoutSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set{ 
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private string _ProxyTrustedCaCert;

        private bool _ProxyTrustedCaCertSpecified;
        
        // Mandatory, so PowerShell will not run ProcessRecord until this is bound; the value is a
        // plain string passed to the model unchanged.
        [global::System.Management.Automation.ParameterAttribute(Mandatory=true)]
        public  string ProxyTrustedCaCert
        {
            get { return _ProxyTrustedCaCert; }
            set{ 
                _ProxyTrustedCaCert = value;
                _ProxyTrustedCaCertSpecified = true;
            }
        }
        // A list of enum values; the caller's elements must each convert to a
        // ClientCipherSuiteEnum member, and the whole list is handed over only when bound.
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ClientCipherSuiteEnum> _ClientCipherSuite;

        private bool _ClientCipherSuiteSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  List<global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ClientCipherSuiteEnum> ClientCipherSuite
        {
            get { return _ClientCipherSuite; }
            // Any list the setter receives, empty or not, raises the flag, so an explicit empty
            // list replaces the model's value instead of being ignored.
            set{ 
                _ClientCipherSuite = value;
                _ClientCipherSuiteSpecified = true;
            }
        }
        private string _DisplayName;

        private bool _DisplayNameSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string DisplayName
        {
            get { return _DisplayName; }
            set{ 
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        // An omitted InvalidCertAction stays at the enum's zero value here but is never copied,
        // because its flag stays false.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.InvalidCertActionEnum _InvalidCertAction;

        private bool _InvalidCertActionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.InvalidCertActionEnum InvalidCertAction
        {
            get { return _InvalidCertAction; }
            set{ 
                _InvalidCertAction = value;
                _InvalidCertActionSpecified = true;
            }
        }
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set{ 
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        // The minimum is copied independently of ClientMaxTlsVersion; the cmdlet itself does not
        // compare the two.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ClientMinTlsVersionEnum _ClientMinTlsVersion;

        private bool _ClientMinTlsVersionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ClientMinTlsVersionEnum ClientMinTlsVersion
        {
            get { return _ClientMinTlsVersion; }
            set{ 
                _ClientMinTlsVersion = value;
                _ClientMinTlsVersionSpecified = true;
            }
        }
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set{ 
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        // DecryptionFailAction is copied only when bound; an unbound field holds the enum default,
        // which ProcessRecord skips.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.DecryptionFailActionEnum _DecryptionFailAction;

        private bool _DecryptionFailActionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.DecryptionFailActionEnum DecryptionFailAction
        {
            get { return _DecryptionFailAction; }
            set{ 
                _DecryptionFailAction = value;
                _DecryptionFailActionSpecified = true;
            }
        }
        // A bool defaulting to false; the flag means an explicit -OcspMustStaple $false still
        // reaches the model, while an omitted one does not.
        private bool _OcspMustStaple;

        private bool _OcspMustStapleSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  bool OcspMustStaple
        {
            get { return _OcspMustStaple; }
            set{ 
                _OcspMustStaple = value;
                _OcspMustStapleSpecified = true;
            }
        }
        // Server cipher suites are kept apart from the client list above; each list is copied only
        // when its own flag is set.
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ServerCipherSuiteEnum> _ServerCipherSuite;

        private bool _ServerCipherSuiteSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  List<global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ServerCipherSuiteEnum> ServerCipherSuite
        {
            get { return _ServerCipherSuite; }
            set{ 
                _ServerCipherSuite = value;
                _ServerCipherSuiteSpecified = true;
            }
        }
        private string _ResourceType;

        private bool _ResourceTypeSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string ResourceType
        {
            get { return _ResourceType; }
            set{ 
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ProxyUntrustedCaCert;

        private bool _ProxyUntrustedCaCertSpecified;
        
        // Second mandatory parameter; with the trusted CA cert, it must be bound before processing
        // starts.
        [global::System.Management.Automation.ParameterAttribute(Mandatory=true)]
        public  string ProxyUntrustedCaCert
        {
            get { return _ProxyUntrustedCaCert; }
            set{ 
                _ProxyUntrustedCaCert = value;
                _ProxyUntrustedCaCertSpecified = true;
            }
        }
        // Copied separately from ClientMinTlsVersion; any rule linking the two would have to come
        // from Validate.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ClientMaxTlsVersionEnum _ClientMaxTlsVersion;

        private bool _ClientMaxTlsVersionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ClientMaxTlsVersionEnum ClientMaxTlsVersion
        {
            get { return _ClientMaxTlsVersion; }
            set{ 
                _ClientMaxTlsVersion = value;
                _ClientMaxTlsVersionSpecified = true;
            }
        }
        // A list of strings handed to the model as bound; this cmdlet does not check its entries.
        private List<string> _TrustedCaBundles;

        private bool _TrustedCaBundlesSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  List<string> TrustedCaBundles
        {
            get { return _TrustedCaBundles; }
            set{ 
                _TrustedCaBundles = value;
                _TrustedCaBundlesSpecified = true;
            }
        }
        // Revision is an int with default 0; the flag keeps an omitted Revision from being sent as
        // 0.
        private int _Revision;

        private bool _RevisionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  int Revision
        {
            get { return _Revision; }
            set{ 
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        // Set separately from ServerMaxTlsVersion; the cmdlet does not compare the two.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ServerMinTlsVersionEnum _ServerMinTlsVersion;

        private bool _ServerMinTlsVersionSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.ServerMinTlsVersionEnum ServerMinTlsVersion
        {
            get { return _ServerMinTlsVersion; }
            set{ 
                _ServerMinTlsVersion = value;
                _ServerMinTlsVersionSpecified = true;
            }
        }
        // Crls is a list of strings; as with the other lists, binding an empty list still marks it
        // specified.
        private List<string> _Crls;

        private bool _CrlsSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  List<string> Crls
        {
            get { return _Crls; }
            set{ 
                _Crls = value;
                _CrlsSpecified = true;
            }
        }
        // TlsConfigSetting is one more enum copied only when bound; the cmdlet does not reconcile
        // it with the explicit version and cipher parameters, and any such rule is left to
        // Validate.
        private global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.TlsConfigSettingEnum _TlsConfigSetting;

        private bool _TlsConfigSettingSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile.TlsConfigSettingEnum TlsConfigSetting
        {
            get { return _TlsConfigSetting; }
            set{ 
                _TlsConfigSetting = value;
                _TlsConfigSettingSpecified = true;
            }
        }
        // Id is passed through as bound; the cmdlet does not check its form.
        private string _Id;

        private bool _IdSpecified;
        
        [global::System.Management.Automation.ParameterAttribute(Mandatory=false)]
        public  string Id
        {
            get { return _Id; }
            set{ 
                _Id = value;
                _IdSpecified = true;
            }
        }
        // Runs after binding and copies each flagged property one at a time, so every bound
        // parameter lands on the model before Validate is called.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile");
            // A fresh profile per call keeps separate invocations from sharing one object.
            var obj=new global::EvteTo.Bindings.Nsx.Policy.Model.TlsInspectionExternalProfile();
            if (_CryptoEnforcementSpecified)
            {
                obj.CryptoEnforcement = CryptoEnforcement;
            }
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_ServerMaxTlsVersionSpecified)
            {
                obj.ServerMaxTlsVersion = ServerMaxTlsVersion;
            }
            if (_IdleConnectionTimeoutSpecified)
            {
                obj.IdleConnectionTimeout = IdleConnectionTimeout;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            // Guarded like the rest even though the parameter is mandatory, so under normal
            // binding this copy always happens.
            if (_ProxyTrustedCaCertSpecified)
            {
                obj.ProxyTrustedCaCert = ProxyTrustedCaCert;
            }
            if (_ClientCipherSuiteSpecified)
            {
                obj.ClientCipherSuite = ClientCipherSuite;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_InvalidCertActionSpecified)
            {
                obj.InvalidCertAction = InvalidCertAction;
            }
            if (_ChildrenSpecified)
            {
                obj.Children = Children;
            }
            if (_ClientMinTlsVersionSpecified)
            {
                obj.ClientMinTlsVersion = ClientMinTlsVersion;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_DecryptionFailActionSpecified)
            {
                obj.DecryptionFailAction = DecryptionFailAction;
            }
            if (_OcspMustStapleSpecified)
            {
                obj.OcspMustStaple = OcspMustStaple;
            }
            if (_ServerCipherSuiteSpecified)
            {
                obj.ServerCipherSuite = ServerCipherSuite;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            // The second mandatory parameter, also guarded by its flag and likewise expected to be
            // set here.
            if (_ProxyUntrustedCaCertSpecified)
            {
                obj.ProxyUntrustedCaCert = ProxyUntrustedCaCert;
            }
            if (_ClientMaxTlsVersionSpecified)
            {
                obj.ClientMaxTlsVersion = ClientMaxTlsVersion;
            }
            if (_TrustedCaBundlesSpecified)
            {
                obj.TrustedCaBundles = TrustedCaBundles;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_ServerMinTlsVersionSpecified)
            {
                obj.ServerMinTlsVersion = ServerMinTlsVersion;
            }
            if (_CrlsSpecified)
            {
                obj.Crls = Crls;
            }
            if (_TlsConfigSettingSpecified)
            {
                obj.TlsConfigSetting = TlsConfigSetting;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            // Validation runs on the complete profile, after every bound setting has been copied.
            IEnumerable<global::EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> results = obj.Validate();
            // Null or an empty sequence means success; a lazily built sequence is walked once by
            // Any and again by the loop.
            if (null != results && results.Any())
            {
                foreach (var res in results)
                {
                    // Each result is written as a non-terminating ErrorRecord wrapping an
                    // ArgumentException with its message, an empty error id, category
                    // InvalidArgument and the result as target, so all problems are listed.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, res));
                }
                // Stops the cmdlet after the errors. Example: three results give three error
                // records, then this ArgumentException with no message, and no profile is emitted.
                throw new ArgumentException();
            }
            // Reached only when Validate reported nothing; the profile then carries every bound
            // setting and model defaults for the rest.
            WriteObject(obj);
        }
    }

}

#pragma warning restore 108, 114, 618, 472
