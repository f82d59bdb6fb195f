/*
 * Builds an AviConnectionInfo model from many optional parameters and four mandatory ones, then
 * validates it and writes it to the pipeline. Each parameter stores its value and raises a
 * Specified flag in its setter. ProcessRecord creates a new model, copies only the flagged values
 * onto it, and calls Validate. Any reported problem is written as its own error record, and an
 * ArgumentException then ends the cmdlet without output.
 */
using System;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.AviConnectionInfo"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"AviConnectionInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.AviConnectionInfo) })]
    public class InitializeAviConnectionInfo : PSCmdlet
    {
        #region Cmdlet parameters

        private EvteTo.Bindings.Nsx.Policy.Model.AviConnectionInfo.StatusEnum _Status;
        
        // Marks that Status was bound. Because Status is an enum, its field also holds a default
        // value when unbound, and this flag tells the two apart.
        private bool _StatusSpecified;
        
        // This parameter is mandatory and typed with AviConnectionInfo.StatusEnum. PowerShell
        // converts string input to that enum during binding, so an unknown name fails before
        // ProcessRecord.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.AviConnectionInfo.StatusEnum Status
        {
            get { return _Status; }
            set {
                _Status = value;
                _StatusSpecified = true;
            }
        }
        
        private string _EnforcementPointAddress;
        
        private bool _EnforcementPointAddressSpecified;
        
        // This parameter is mandatory, so the string is always bound under PowerShell. It is
        // copied onto the model unchanged, with no parsing or checking here.
        [Parameter(Mandatory = true)]
        public string EnforcementPointAddress
        {
            get { return _EnforcementPointAddress; }
            set {
                _EnforcementPointAddress = value;
                _EnforcementPointAddressSpecified = true;
            }
        }
        
        private string _ManagedBy;
        
        private bool _ManagedBySpecified;
        
        [Parameter(Mandatory = false)]
        public string ManagedBy
        {
            get { return _ManagedBy; }
            set {
                _ManagedBy = value;
                _ManagedBySpecified = true;
            }
        }
        
        private string _Thumbprint;
        
        private bool _ThumbprintSpecified;
        
        [Parameter(Mandatory = false)]
        public string Thumbprint
        {
            get { return _Thumbprint; }
            set {
                _Thumbprint = value;
                _ThumbprintSpecified = true;
            }
        }
        
        // The field is typed with the enum nested in EnforcementPointConnectionInfo, not one on
        // AviConnectionInfo, and it is assigned directly to the model's ResourceType.
        private EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo.ResourceTypeEnum _ResourceType;
        
        private bool _ResourceTypeSpecified;
        
        // This parameter is mandatory, and its enum conversion happens during binding, so an
        // invalid name never reaches ProcessRecord.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo.ResourceTypeEnum ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        private string _Tenant;
        
        private bool _TenantSpecified;
        
        // Tenant is the fourth and last mandatory parameter in this cmdlet.
        [Parameter(Mandatory = true)]
        public string Tenant
        {
            get { return _Tenant; }
            set {
                _Tenant = value;
                _TenantSpecified = true;
            }
        }
        
        private string _Version;
        
        private bool _VersionSpecified;
        
        [Parameter(Mandatory = false)]
        public string Version
        {
            get { return _Version; }
            set {
                _Version = value;
                _VersionSpecified = true;
            }
        }
        
        private string _Username;
        
        private bool _UsernameSpecified;
        
        [Parameter(Mandatory = false)]
        public string Username
        {
            get { return _Username; }
            set {
                _Username = value;
                _UsernameSpecified = true;
            }
        }
        
        private string _Cloud;
        
        private bool _CloudSpecified;
        
        [Parameter(Mandatory = false)]
        public string Cloud
        {
            get { return _Cloud; }
            set {
                _Cloud = value;
                _CloudSpecified = true;
            }
        }
        
        private bool _IsDefaultCert;
        
        // IsDefaultCert is a bool, so -IsDefaultCert:$false sets this flag and copies false, while
        // leaving the parameter off copies nothing.
        private bool _IsDefaultCertSpecified;
        
        [Parameter(Mandatory = false)]
        public bool IsDefaultCert
        {
            get { return _IsDefaultCert; }
            set {
                _IsDefaultCert = value;
                _IsDefaultCertSpecified = true;
            }
        }
        
        // ExpiresAt is taken as a plain string and is not parsed or checked here. Whether its
        // contents are acceptable is left to Validate.
        private string _ExpiresAt;
        
        private bool _ExpiresAtSpecified;
        
        [Parameter(Mandatory = false)]
        public string ExpiresAt
        {
            get { return _ExpiresAt; }
            set {
                _ExpiresAt = value;
                _ExpiresAtSpecified = true;
            }
        }
        
        private string _Password;
        
        // Like the other optional strings, Password is copied onto the model only when this flag
        // was raised by binding.
        private bool _PasswordSpecified;
        
        [Parameter(Mandatory = false)]
        public string Password
        {
            get { return _Password; }
            set {
                _Password = value;
                _PasswordSpecified = true;
            }
        }
        
        private string _Certificate;
        
        private bool _CertificateSpecified;
        
        [Parameter(Mandatory = false)]
        public string Certificate
        {
            get { return _Certificate; }
            set {
                _Certificate = value;
                _CertificateSpecified = true;
            }
        }

        #endregion

        // Runs once per record, or once without piped input, and builds and emits at most one
        // AviConnectionInfo per call.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AviConnectionInfo");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.AviConnectionInfo();
            // The copies follow their own order rather than the order in which the parameters are
            // declared. Each is independent and guarded by its own flag, so the order does not
            // change the result.
            if (_EnforcementPointAddressSpecified) {
                result.EnforcementPointAddress = this.EnforcementPointAddress;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = this.ResourceType;
            }
            if (_StatusSpecified) {
                result.Status = this.Status;
            }
            if (_ManagedBySpecified) {
                result.ManagedBy = this.ManagedBy;
            }
            if (_ThumbprintSpecified) {
                result.Thumbprint = this.Thumbprint;
            }
            if (_TenantSpecified) {
                result.Tenant = this.Tenant;
            }
            if (_VersionSpecified) {
                result.Version = this.Version;
            }
            if (_UsernameSpecified) {
                result.Username = this.Username;
            }
            if (_CloudSpecified) {
                result.Cloud = this.Cloud;
            }
            if (_IsDefaultCertSpecified) {
                result.IsDefaultCert = this.IsDefaultCert;
            }
            if (_ExpiresAtSpecified) {
                result.ExpiresAt = this.ExpiresAt;
            }
            if (_PasswordSpecified) {
                result.Password = this.Password;
            }
            if (_CertificateSpecified) {
                result.Certificate = this.Certificate;
            }
            // Validate runs after every property is set. It sees the finished object, including
            // properties the caller left unset.
            var validation = result.Validate();
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    // Each validation result becomes a separate non-terminating error, so all
                    // problems are reported together.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Thrown only after the errors are written. It ends the cmdlet, so nothing is
                // emitted for this record.
                throw new System.ArgumentException();
            }
            else
            {
                // Only an object with a null or empty validation result is written.
                WriteObject(result);
            }
            
        }
    }
}
