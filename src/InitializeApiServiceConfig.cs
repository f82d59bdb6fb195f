/*
 * Builds an ApiServiceConfig model object from PowerShell parameters and writes it to the pipeline
 * once it passes the model's own validation. Each parameter setter stores the value in a backing
 * field and also raises a matching Specified flag. ProcessRecord uses those flags to copy onto a
 * fresh model only the parameters the caller actually bound. The model's Validate result then
 * decides the outcome: each result becomes an error record and the command stops, otherwise the
 * object is emitted. No parameter here is mandatory, so a call with none yields the model exactly
 * as its constructor left it.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(
        VerbsData.Initialize,
        "ApiServiceConfig",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ApiServiceConfig))]
    public class InitializeApiServiceConfig
        : PSCmdlet
    {
        /// <summary>
        /// Holds the bound timeout. It only matters when _ConnectionTimeoutSpecified is true,
        /// because the ulong default of 0 is also a value a caller may pass on purpose.
        /// </summary>
        private ulong _ConnectionTimeout;

        /// <summary>
        /// Set by the setter and never cleared. ProcessRecord reads it to decide whether to copy
        /// the timeout at all.
        /// </summary>
        private bool _ConnectionTimeoutSpecified;

        /// <summary>
        /// HTTP connection timeout in seconds
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public ulong ConnectionTimeout
        {
            // Binding -ConnectionTimeout 0 still runs this setter, so 0 is copied as an explicit
            // value rather than skipped. A negative argument fails PowerShell's conversion to
            // ulong before the setter runs.
            set {
                _ConnectionTimeout = value;
                _ConnectionTimeoutSpecified = true;
            }
            get {
                return _ConnectionTimeout;
            }
        }
        /// <summary>
        /// Stays null until bound. A bound empty string still sets the flag and is copied as is.
        /// </summary>
        private string _Description;

        private bool _DescriptionSpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string Description
        {
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
            get {
                return _Description;
            }
        }
        /// <summary>
        /// The link object is handed to the model without this cmdlet reading any of its members.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            set {
                _Self = value;
                _SelfSpecified = true;
            }
            get {
                return _Self;
            }
        }
        /// <summary>
        /// Uses the same flag scheme as ConnectionTimeout. For example, -SessionTimeout 1800 stores
        /// 1800 and sets the flag, and ProcessRecord then assigns 1800 to the model. If it is
        /// omitted, the model's own value stays in place.
        /// </summary>
        private ulong _SessionTimeout;

        private bool _SessionTimeoutSpecified;

        /// <summary>
        /// Session idle timeout in seconds
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public ulong SessionTimeout
        {
            set {
                _SessionTimeout = value;
                _SessionTimeoutSpecified = true;
            }
            get {
                return _SessionTimeout;
            }
        }
        /// <summary>
        /// Nothing here limits the value beyond the ulong range; any bound on it can only come from
        /// the model's Validate call.
        /// </summary>
        private ulong _ClientApiConcurrencyLimit;

        private bool _ClientApiConcurrencyLimitSpecified;

        /// <summary>
        /// Limit on the total number of API requests per client IP per unit time
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public ulong ClientApiConcurrencyLimit
        {
            set {
                _ClientApiConcurrencyLimit = value;
                _ClientApiConcurrencyLimitSpecified = true;
            }
            get {
                return _ClientApiConcurrencyLimit;
            }
        }
        /// <summary>
        /// When this is unbound the cmdlet does not copy Id into it; nothing is assigned to the
        /// model's DisplayName.
        /// </summary>
        private string _DisplayName;

        private bool _DisplayNameSpecified;

        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string DisplayName
        {
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
            get {
                return _DisplayName;
            }
        }
        /// <summary>
        /// This is a bool parameter, not a switch, so it needs an explicit argument. For example,
        /// -BasicAuthenticationEnabled $false sets the flag and copies false.
        /// </summary>
        private bool _BasicAuthenticationEnabled;

        private bool _BasicAuthenticationEnabledSpecified;

        /// <summary>
        /// This attribute indicates whether 'Basic Auth' should be enabled.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public bool BasicAuthenticationEnabled
        {
            set {
                _BasicAuthenticationEnabled = value;
                _BasicAuthenticationEnabledSpecified = true;
            }
            get {
                return _BasicAuthenticationEnabled;
            }
        }
        /// <summary>
        /// The list is assigned as a whole, and this cmdlet neither sorts nor rebuilds it, so the
        /// caller's preference order reaches the model unchanged.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.CipherSuite> _CipherSuites;

        private bool _CipherSuitesSpecified;

        /// <summary>
        /// Cipher suite configurations in the order of preference
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.CipherSuite> CipherSuites
        {
            set {
                _CipherSuites = value;
                _CipherSuitesSpecified = true;
            }
            get {
                return _CipherSuites;
            }
        }
        /// <summary>
        /// Passed to the model as the bound list; the cmdlet does not inspect individual tags.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
            get {
                return _Tags;
            }
        }
        /// <summary>
        /// Entries are plain strings with no format check in this cmdlet. A bound null or empty
        /// list still counts as specified and is copied.
        /// </summary>
        private List<string> _LockoutImmuneAddresses;

        private bool _LockoutImmuneAddressesSpecified;

        /// <summary>
        /// List of addresses that are immune to account lock due to repeated login authentication failure.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public List<string> LockoutImmuneAddresses
        {
            set {
                _LockoutImmuneAddresses = value;
                _LockoutImmuneAddressesSpecified = true;
            }
            get {
                return _LockoutImmuneAddresses;
            }
        }
        /// <summary>
        /// Not filled in automatically. If the caller omits it, the model's value is left as
        /// constructed; if the caller passes any other string, it is copied and only Validate can
        /// object.
        /// </summary>
        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Must be set to the value ApiServiceConfig for instances of this type
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string ResourceType
        {
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
            get {
                return _ResourceType;
            }
        }
        /// <summary>
        /// An int, so binding accepts negative values as well. 0 is copied only when the caller
        /// binds it explicitly.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// Current resource version.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public int Revision
        {
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
            get {
                return _Revision;
            }
        }
        /// <summary>
        /// Same bound-only scheme as BasicAuthenticationEnabled: an explicit $false is copied,
        /// while an omitted parameter leaves the model untouched.
        /// </summary>
        private bool _CookieBasedAuthenticationEnabled;

        private bool _CookieBasedAuthenticationEnabledSpecified;

        /// <summary>
        /// This attribute indicates whether cookie-based authentication should be enabled, default is disabled.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public bool CookieBasedAuthenticationEnabled
        {
            set {
                _CookieBasedAuthenticationEnabled = value;
                _CookieBasedAuthenticationEnabledSpecified = true;
            }
            get {
                return _CookieBasedAuthenticationEnabled;
            }
        }
        /// <summary>
        /// Copied verbatim; the cmdlet does not check that the string is a host name.
        /// </summary>
        private string _RedirectHost;

        private bool _RedirectHostSpecified;

        /// <summary>
        /// This attribute defines the redirect host that should be used while redirecting a request. A redirect host must be used when the host header in API request is potentially untrusted.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string RedirectHost
        {
            set {
                _RedirectHost = value;
                _RedirectHostSpecified = true;
            }
            get {
                return _RedirectHost;
            }
        }
        /// <summary>
        /// Independent of ClientApiConcurrencyLimit here; setting one does not set or check the
        /// other.
        /// </summary>
        private ulong _ClientApiRateLimit;

        private bool _ClientApiRateLimitSpecified;

        /// <summary>
        /// Limit on the rate of API requests per client IP for a unit of time
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public ulong ClientApiRateLimit
        {
            set {
                _ClientApiRateLimit = value;
                _ClientApiRateLimitSpecified = true;
            }
            get {
                return _ClientApiRateLimit;
            }
        }
        /// <summary>
        /// Like the per-client limits, copied only when bound and with no range check in this
        /// cmdlet.
        /// </summary>
        private ulong _GlobalApiConcurrencyLimit;

        private bool _GlobalApiConcurrencyLimitSpecified;

        /// <summary>
        /// Limit on the total number of API requests for a unit time.
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public ulong GlobalApiConcurrencyLimit
        {
            set {
                _GlobalApiConcurrencyLimit = value;
                _GlobalApiConcurrencyLimitSpecified = true;
            }
            get {
                return _GlobalApiConcurrencyLimit;
            }
        }
        /// <summary>
        /// The list is assigned as given, including its order and any duplicates.
        /// </summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ProtocolVersion> _ProtocolVersions;

        private bool _ProtocolVersionsSpecified;

        /// <summary>
        /// List of TLS protocol versions
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.ProtocolVersion> ProtocolVersions
        {
            set {
                _ProtocolVersions = value;
                _ProtocolVersionsSpecified = true;
            }
            get {
                return _ProtocolVersions;
            }
        }
        /// <summary>
        /// Has no link to DisplayName in this cmdlet; each is copied only if bound.
        /// </summary>
        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(
            Mandatory = false
        )]
        public string Id
        {
            set {
                _Id = value;
                _IdSpecified = true;
            }
            get {
                return _Id;
            }
        }

        /// <summary>
        /// Runs the copy, validate, emit sequence. Each flag is tested on its own, so any subset of
        /// parameters can be combined, including none.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ApiServiceConfig");
            // A new model per ProcessRecord call, so nothing from an earlier object carries over.
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.ApiServiceConfig();
            // Guarding each copy keeps the model's constructed value for unbound parameters,
            // instead of overwriting it with the field's CLR default of 0, false or null.
            if (_ConnectionTimeoutSpecified) {
                 localObject.ConnectionTimeout = ConnectionTimeout;
            }
            if (_DescriptionSpecified) {
                 localObject.Description = Description;
            }
            if (_SelfSpecified) {
                 localObject.Self = Self;
            }
            if (_SessionTimeoutSpecified) {
                 localObject.SessionTimeout = SessionTimeout;
            }
            if (_ClientApiConcurrencyLimitSpecified) {
                 localObject.ClientApiConcurrencyLimit = ClientApiConcurrencyLimit;
            }
            if (_DisplayNameSpecified) {
                 localObject.DisplayName = DisplayName;
            }
            if (_BasicAuthenticationEnabledSpecified) {
                 localObject.BasicAuthenticationEnabled = BasicAuthenticationEnabled;
            }
            if (_CipherSuitesSpecified) {
                 localObject.CipherSuites = CipherSuites;
            }
            if (_TagsSpecified) {
                 localObject.Tags = Tags;
            }
            if (_LockoutImmuneAddressesSpecified) {
                 localObject.LockoutImmuneAddresses = LockoutImmuneAddresses;
            }
            if (_ResourceTypeSpecified) {
                 localObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                 localObject.Revision = Revision;
            }
            if (_CookieBasedAuthenticationEnabledSpecified) {
                 localObject.CookieBasedAuthenticationEnabled = CookieBasedAuthenticationEnabled;
            }
            if (_RedirectHostSpecified) {
                 localObject.RedirectHost = RedirectHost;
            }
            if (_ClientApiRateLimitSpecified) {
                 localObject.ClientApiRateLimit = ClientApiRateLimit;
            }
            if (_GlobalApiConcurrencyLimitSpecified) {
                 localObject.GlobalApiConcurrencyLimit = GlobalApiConcurrencyLimit;
            }
            if (_ProtocolVersionsSpecified) {
                 localObject.ProtocolVersions = ProtocolVersions;
            }
            if (_IdSpecified) {
                 localObject.Id = Id;
            }
            // The assembled object is checked only here. A null return is treated the same as an
            // empty one and lets the object through.
            IEnumerable<IValidationResult> results = localObject.Validate();
            if (results != null && results.Any()) {
                 foreach (IValidationResult result in results) {
                    // Writes one non-terminating error per result, with an empty error id,
                    // InvalidArgument as the category and the result itself as the target object.
                    // This way every problem is reported before the command stops.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the cmdlet so the invalid object never reaches WriteObject. The exception
                // carries no message because the details were already written as errors.
                throw new ArgumentException();
            }
            // Reached only when validation returned nothing, so each successful call emits exactly
            // one object.
            WriteObject(localObject);
        }

        /// <summary>
        /// PowerShell creates the cmdlet through this public parameterless constructor and binds
        /// parameters afterwards.
        /// </summary>
        public InitializeApiServiceConfig()
            : base()
        {
        }
    }
}
