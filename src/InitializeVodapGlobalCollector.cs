using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet Initialize-VodapGlobalCollector. It builds a VodapGlobalCollector, copies the bound
    /// collector settings onto it, validates it, and writes it out.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "VodapGlobalCollector", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VodapGlobalCollector))]
    public class InitializeVodapGlobalCollector : PSCmdlet
    {
        /// <summary>
        /// CollectorType, VidbCertificate, VidbFqdn, ClientId, CollectorPort and RootCertificate
        /// are mandatory. PowerShell therefore prompts for them or fails binding before
        /// ProcessRecord.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum _CollectorType;
        private bool _CollectorTypeSpecified = false;
        private string _VidbCertificate;
        private bool _VidbCertificateSpecified = false;
        private string _CollectorFqdn;
        private bool _CollectorFqdnSpecified = false;
        private string _ClientSecret;
        private bool _ClientSecretSpecified = false;
        private string _TenantName;
        private bool _TenantNameSpecified = false;
        private string _CollectorIp;
        private bool _CollectorIpSpecified = false;
        private string _VidbFqdn;
        private bool _VidbFqdnSpecified = false;
        private string _ClientId;
        private bool _ClientIdSpecified = false;
        /// <summary>
        /// This is an int with no range attribute, so binding accepts any Int32, including 0 or
        /// negative numbers. Any port range check has to come from Validate.
        /// </summary>
        private int _CollectorPort;
        private bool _CollectorPortSpecified = false;
        private string _RootCertificate;
        private bool _RootCertificateSpecified = false;
        /// <summary>
        /// Init from CollectorType property on EvteTo.Policy.Model.VodapGlobalCollector
        /// Copied from GlobalCollectorConfig
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.GlobalCollectorConfig.CollectorTypeEnum CollectorType
        {
            get { return _CollectorType; }
            set { _CollectorType = value; _CollectorTypeSpecified = true;}
        }

        /// <summary>
        /// Init from VidbCertificate property on EvteTo.Policy.Model.VodapGlobalCollector
        /// </summary>
        [Parameter(Mandatory = true)]
        public string VidbCertificate
        {
            get { return _VidbCertificate; }
            set { _VidbCertificate = value; _VidbCertificateSpecified = true;}
        }

        /// <summary>
        /// Init from CollectorFqdn property on EvteTo.Policy.Model.VodapGlobalCollector
        /// Copied from GlobalCollectorConfig
        /// </summary>
        [Parameter(Mandatory = false)]
        public string CollectorFqdn
        {
            get { return _CollectorFqdn; }
            set { _CollectorFqdn = value; _CollectorFqdnSpecified = true;}
        }

        /// <summary>
        /// Init from ClientSecret property on EvteTo.Policy.Model.VodapGlobalCollector
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ClientSecret
        {
            get { return _ClientSecret; }
            set { _ClientSecret = value; _ClientSecretSpecified = true;}
        }

        /// <summary>
        /// Init from TenantName property on EvteTo.Policy.Model.VodapGlobalCollector
        /// </summary>
        [Parameter(Mandatory = false)]
        public string TenantName
        {
            get { return _TenantName; }
            set { _TenantName = value; _TenantNameSpecified = true;}
        }

        /// <summary>
        /// Init from CollectorIp property on EvteTo.Policy.Model.VodapGlobalCollector
        /// Copied from GlobalCollectorConfig
        /// </summary>
        [Parameter(Mandatory = false)]
        public string CollectorIp
        {
            get { return _CollectorIp; }
            set { _CollectorIp = value; _CollectorIpSpecified = true;}
        }

        /// <summary>
        /// Init from VidbFqdn property on EvteTo.Policy.Model.VodapGlobalCollector
        /// </summary>
        [Parameter(Mandatory = true)]
        public string VidbFqdn
        {
            get { return _VidbFqdn; }
            set { _VidbFqdn = value; _VidbFqdnSpecified = true;}
        }

        /// <summary>
        /// Init from ClientId property on EvteTo.Policy.Model.VodapGlobalCollector
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ClientId
        {
            get { return _ClientId; }
            set { _ClientId = value; _ClientIdSpecified = true;}
        }

        /// <summary>
        /// Init from CollectorPort property on EvteTo.Policy.Model.VodapGlobalCollector
        /// Copied from GlobalCollectorConfig
        /// </summary>
        [Parameter(Mandatory = true)]
        public int CollectorPort
        {
            get { return _CollectorPort; }
            set { _CollectorPort = value; _CollectorPortSpecified = true;}
        }

        /// <summary>
        /// Init from RootCertificate property on EvteTo.Policy.Model.VodapGlobalCollector
        /// </summary>
        [Parameter(Mandatory = true)]
        public string RootCertificate
        {
            get { return _RootCertificate; }
            set { _RootCertificate = value; _RootCertificateSpecified = true;}
        }

        /// <summary>
        /// Runs once per pipeline record, building a new collector object each time.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VodapGlobalCollector");
            EvteTo.Bindings.Nsx.Policy.Model.VodapGlobalCollector response = new EvteTo.Bindings.Nsx.Policy.Model.VodapGlobalCollector();
            // Each copy is guarded by its Specified flag. An omitted optional parameter therefore
            // leaves the model's own default in place instead of overwriting it with null or 0.
            if (_CollectorFqdnSpecified)
            {
              response.CollectorFqdn = CollectorFqdn;
            }
            if (_CollectorTypeSpecified)
            {
              response.CollectorType = CollectorType;
            }
            // CollectorPort is mandatory, so in a normal bound call this flag is always set. The
            // guard still keeps the copy consistent with the other fields.
            if (_CollectorPortSpecified)
            {
              response.CollectorPort = CollectorPort;
            }
            if (_CollectorIpSpecified)
            {
              response.CollectorIp = CollectorIp;
            }
            if (_VidbCertificateSpecified)
            {
              response.VidbCertificate = VidbCertificate;
            }
            if (_ClientSecretSpecified)
            {
              response.ClientSecret = ClientSecret;
            }
            if (_TenantNameSpecified)
            {
              response.TenantName = TenantName;
            }
            if (_VidbFqdnSpecified)
            {
              response.VidbFqdn = VidbFqdn;
            }
            if (_ClientIdSpecified)
            {
              response.ClientId = ClientId;
            }
            if (_RootCertificateSpecified)
            {
              response.RootCertificate = RootCertificate;
            }
            // Validation runs after the copies above. Those assigned values are what get checked;
            // moving the copies after this line would validate an unset object.
            var valResult = response.Validate();
            if (valResult != null && valResult.Any())
            {
                // Every failure becomes its own InvalidArgument error before the throw, so all
                // problems are visible together.
                foreach(IValidationResult err in valResult)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", ErrorCategory.InvalidArgument, err));
                }
                // The throw comes after the loop, so an invalid collector never reaches
                // WriteObject.
                throw new System.ArgumentException();
            }
            WriteObject(response);
        }
    }
}
