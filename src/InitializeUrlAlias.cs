namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds a UrlAlias from the bound parameters, validates it and emits it.
    /// </summary>
    [Cmdlet("Initialize", "UrlAlias", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UrlAlias))]
    public class InitializeUrlAlias : PSCmdlet {

        /// <summary>
        /// Parameters needed for trusting a particular URL target by adding its certificate to the trust store.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public KeyStoreInfo KeystoreInfo
        {
            get { return _KeystoreInfo; }
            set {
                _KeystoreInfo = value;
                _KeystoreInfoSpecified = true;
            }
        }
        private KeyStoreInfo _KeystoreInfo;
        private bool _KeystoreInfoSpecified;
        
        /// <summary>
        /// The query portion of the URI.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Query
        {
            get { return _Query; }
            set {
                _Query = value;
                _QuerySpecified = true;
            }
        }
        private string _Query;
        private bool _QuerySpecified;
        
        /// <summary>
        /// HTTP method to be used when making request to the URI. Supported methods are GET and POST.
        /// </summary>
        [Parameter(Mandatory = false)]
        public UrlAlias.RequestMethodEnum RequestMethod
        {
            get { return _RequestMethod; }
            set {
                _RequestMethod = value;
                _RequestMethodSpecified = true;
            }
        }
        private UrlAlias.RequestMethodEnum _RequestMethod;
        private bool _RequestMethodSpecified;
        
        /// <summary>
        /// Alias of the URI for which a mapping must be created in order to be used as logo. The alias can then be used as logo in theme setting APIs.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Alias
        {
            get { return _Alias; }
            set {
                _Alias = value;
                _AliasSpecified = true;
            }
        }
        private string _Alias;
        private bool _AliasSpecified;
        
        /// <summary>
        /// To specify custom headers used in the http requests to be made to /http/head or /http/get on remote url.
        /// </summary>
        [Parameter(Mandatory = false)]
        public object RequestHeaders
        {
            get { return _RequestHeaders; }
            set {
                _RequestHeaders = value;
                _RequestHeadersSpecified = true;
            }
        }
        private object _RequestHeaders;
        private bool _RequestHeadersSpecified;
        
        /// <summary>
        /// Full URL beginning with a http or https scheme (e.g. http://images.example.org/logo.png) pointing to the resource that is being mapped to the alias. 
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Url
        {
            get { return _Url; }
            set {
                _Url = value;
                _UrlSpecified = true;
            }
        }
        private string _Url;
        private bool _UrlSpecified;
        
        /// <summary>
        /// to specify a request body to be used in the http requests made to the remote url.
        /// </summary>
        [Parameter(Mandatory = false)]
        public object RequestBody
        {
            get { return _RequestBody; }
            set {
                _RequestBody = value;
                _RequestBodySpecified = true;
            }
        }
        private object _RequestBody;
        private bool _RequestBodySpecified;
        
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UrlAlias");
            // A fresh object on every record, so values from one piped input never carry over into
            // the next result.
            UrlAlias result = new UrlAlias();
            // Only values the caller bound are copied. Unbound parameters keep the model's own
            // defaults rather than the cmdlet's zero or null values.
            if (_RequestMethodSpecified) {
                result.RequestMethod = RequestMethod;
            }
            if (_RequestHeadersSpecified) {
                result.RequestHeaders = RequestHeaders;
            }
            if (_RequestBodySpecified) {
                result.RequestBody = RequestBody;
            }
            if (_KeystoreInfoSpecified) {
                result.KeystoreInfo = KeystoreInfo;
            }
            // Url is mandatory, so this flag is always set by the time ProcessRecord runs.
            if (_UrlSpecified) {
                result.Url = Url;
            }
            if (_QuerySpecified) {
                result.Query = Query;
            }
            if (_AliasSpecified) {
                result.Alias = Alias;
            }

            // Validate bindings constraints
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any()) {
                foreach(IValidationResult res in results) {
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }
                // Terminates after all errors are written, and nothing is emitted for this record.
                throw new ArgumentException();
            }

            WriteObject(result);
        }

    }
}
