/*
 * Builds a Tier0 model object from whichever of its 28 optional parameters the caller supplies,
 * validates it, and then either writes it to the pipeline or reports the failures and stops. Every
 * parameter is backed by a value field and a flag that its setter raises. ProcessRecord copies a
 * value onto the new model only when its flag is set, so unsupplied properties keep whatever the
 * freshly constructed model holds. Nested values such as AdvancedConfig are ordinary objects
 * passed in as arguments, for example the output of the Initialize-Tier0AdvancedConfig cmdlet.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using Bindings = EvteTo.Bindings.Nsx.Policy;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "Tier0", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Bindings.Model.Tier0))]
    public class InitializeTier0 : PSCmdlet {

        /// <summary>
        /// Each value field pairs with a Specified flag, and the flag, not the value, decides
        /// whether ProcessRecord copies it. A value-type field such as ArpLimit holds 0 both when
        /// it is unset and when the caller passed 0, so the value alone cannot tell the two apart.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private List<string> _InternalTransitSubnets;
        private bool _InternalTransitSubnetsSpecified;
        /// <summary>
        /// An omitted enum stays at its zero value in this field but is never copied, so the model
        /// does not receive a mode the caller did not choose.
        /// </summary>
        private Bindings.Model.Tier0.HaModeEnum _HaMode;
        private bool _HaModeSpecified;
        private Bindings.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Without the flag, every Tier0 would get ArpLimit 0 even when the parameter is omitted.
        /// With it, -ArpLimit 0 is copied, and omitting the parameter leaves the model's own value
        /// untouched.
        /// </summary>
        private int _ArpLimit;
        private bool _ArpLimitSpecified;
        private Bindings.Model.Tier0VrfConfig _VrfConfig;
        private bool _VrfConfigSpecified;
        /// <summary>
        /// These bool fields back plain bool parameters, not SwitchParameter, so the caller passes
        /// a value such as -ForceWhitelisting $false. That sets the flag and copies false, which
        /// differs from leaving the parameter out.
        /// </summary>
        private bool _ForceWhitelisting;
        private bool _ForceWhitelistingSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private Bindings.Model.IntersiteGatewayConfig _IntersiteConfig;
        private bool _IntersiteConfigSpecified;
        /// <summary>
        /// Reference-typed fields like this list hold null when omitted. Passing $null explicitly
        /// still runs the setter and raises the flag, so null is then copied onto the model.
        /// </summary>
        private List<Bindings.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private Bindings.Model.Tier0AdvancedConfig _AdvancedConfig;
        private bool _AdvancedConfigSpecified;
        private List<string> _TgwTransitSubnets;
        private bool _TgwTransitSubnetsSpecified;
        private Bindings.Model.FederationGatewayConfig _FederationConfig;
        private bool _FederationConfigSpecified;
        private List<Bindings.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Path lists are copied as given. Nothing in this cmdlet checks the entries, so only
        /// Validate can reject them.
        /// </summary>
        private List<string> _DhcpConfigPaths;
        private bool _DhcpConfigPathsSpecified;
        private bool _EnableRdPerEdge;
        private bool _EnableRdPerEdgeSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private Bindings.Model.Tier0.FailoverModeEnum _FailoverMode;
        private bool _FailoverModeSpecified;
        private bool _DisableFirewall;
        private bool _DisableFirewallSpecified;
        private List<string> _VrfTransitSubnets;
        private bool _VrfTransitSubnetsSpecified;
        private List<string> _TransitSubnets;
        private bool _TransitSubnetsSpecified;
        private string _RdAdminField;
        private bool _RdAdminFieldSpecified;
        private bool _DefaultRuleLogging;
        private bool _DefaultRuleLoggingSpecified;
        /// <summary>
        /// Revision follows the same rule as ArpLimit: the field is 0 when omitted but is copied
        /// only after the setter has run.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private Bindings.Model.Tier0StatefulServicesConfig _StatefulServices;
        private bool _StatefulServicesSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<string> _Ipv6ProfilePaths;
        private bool _Ipv6ProfilePathsSpecified;
        private bool _MultiVrfInterSrRouting;
        private bool _MultiVrfInterSrRoutingSpecified;

        /// <summary>
        /// Every property has this shape: the getter returns the field, and the setter stores the
        /// value and raises the flag. The PowerShell binder calls the setter once for each supplied
        /// parameter before ProcessRecord.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// A List&lt;string&gt; parameter accepts a PowerShell array such as @('a','b'), which the
        /// binder converts to the list type before the setter stores it.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> InternalTransitSubnets {
            get { return _InternalTransitSubnets; }
            set {
                _InternalTransitSubnets = value;
                _InternalTransitSubnetsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.Tier0.HaModeEnum HaMode {
            get { return _HaMode; }
            set {
                _HaMode = value;
                _HaModeSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.SelfResourceLink Self {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public int ArpLimit {
            get { return _ArpLimit; }
            set {
                _ArpLimit = value;
                _ArpLimitSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.Tier0VrfConfig VrfConfig {
            get { return _VrfConfig; }
            set {
                _VrfConfig = value;
                _VrfConfigSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool ForceWhitelisting {
            get { return _ForceWhitelisting; }
            set {
                _ForceWhitelisting = value;
                _ForceWhitelistingSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.IntersiteGatewayConfig IntersiteConfig {
            get { return _IntersiteConfig; }
            set {
                _IntersiteConfig = value;
                _IntersiteConfigSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Bindings.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.Tier0AdvancedConfig AdvancedConfig {
            get { return _AdvancedConfig; }
            set {
                _AdvancedConfig = value;
                _AdvancedConfigSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<string> TgwTransitSubnets {
            get { return _TgwTransitSubnets; }
            set {
                _TgwTransitSubnets = value;
                _TgwTransitSubnetsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.FederationGatewayConfig FederationConfig {
            get { return _FederationConfig; }
            set {
                _FederationConfig = value;
                _FederationConfigSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Bindings.Model.Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<string> DhcpConfigPaths {
            get { return _DhcpConfigPaths; }
            set {
                _DhcpConfigPaths = value;
                _DhcpConfigPathsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool EnableRdPerEdge {
            get { return _EnableRdPerEdge; }
            set {
                _EnableRdPerEdge = value;
                _EnableRdPerEdgeSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// FailoverMode and HaMode are separate enum parameters. Each is copied only if it was
        /// supplied, so one can be set while the other keeps the model's value.
        /// </summary>
        [Parameter(Mandatory = false)]
        public Bindings.Model.Tier0.FailoverModeEnum FailoverMode {
            get { return _FailoverMode; }
            set {
                _FailoverMode = value;
                _FailoverModeSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool DisableFirewall {
            get { return _DisableFirewall; }
            set {
                _DisableFirewall = value;
                _DisableFirewallSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<string> VrfTransitSubnets {
            get { return _VrfTransitSubnets; }
            set {
                _VrfTransitSubnets = value;
                _VrfTransitSubnetsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<string> TransitSubnets {
            get { return _TransitSubnets; }
            set {
                _TransitSubnets = value;
                _TransitSubnetsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string RdAdminField {
            get { return _RdAdminField; }
            set {
                _RdAdminField = value;
                _RdAdminFieldSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool DefaultRuleLogging {
            get { return _DefaultRuleLogging; }
            set {
                _DefaultRuleLogging = value;
                _DefaultRuleLoggingSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.Tier0StatefulServicesConfig StatefulServices {
            get { return _StatefulServices; }
            set {
                _StatefulServices = value;
                _StatefulServicesSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<string> Ipv6ProfilePaths {
            get { return _Ipv6ProfilePaths; }
            set {
                _Ipv6ProfilePaths = value;
                _Ipv6ProfilePathsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool MultiVrfInterSrRouting {
            get { return _MultiVrfInterSrRouting; }
            set {
                _MultiVrfInterSrRouting = value;
                _MultiVrfInterSrRoutingSpecified = true;
            }
        }

        /// <summary>
        /// No parameter reads pipeline input, so this runs once per invocation. Each run creates a
        /// fresh model, so no state carries over between calls.
        /// </summary>
        protected override void ProcessRecord() {
            // The message appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0");
            Bindings.Model.Tier0 result = new Bindings.Model.Tier0();
            // Each block sets a different model property, and nothing reads the model before
            // Validate. The checks are independent, so any combination of supplied parameters is
            // handled the same way.
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_InternalTransitSubnetsSpecified) {
                result.InternalTransitSubnets = InternalTransitSubnets;
            }
            if (_HaModeSpecified) {
                result.HaMode = HaMode;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            // For example, -ArpLimit 0 passes this check and copies 0, while omitting ArpLimit
            // skips the assignment.
            if (_ArpLimitSpecified) {
                result.ArpLimit = ArpLimit;
            }
            if (_VrfConfigSpecified) {
                result.VrfConfig = VrfConfig;
            }
            if (_ForceWhitelistingSpecified) {
                result.ForceWhitelisting = ForceWhitelisting;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_IntersiteConfigSpecified) {
                result.IntersiteConfig = IntersiteConfig;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_AdvancedConfigSpecified) {
                result.AdvancedConfig = AdvancedConfig;
            }
            if (_TgwTransitSubnetsSpecified) {
                result.TgwTransitSubnets = TgwTransitSubnets;
            }
            if (_FederationConfigSpecified) {
                result.FederationConfig = FederationConfig;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_DhcpConfigPathsSpecified) {
                result.DhcpConfigPaths = DhcpConfigPaths;
            }
            if (_EnableRdPerEdgeSpecified) {
                result.EnableRdPerEdge = EnableRdPerEdge;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_FailoverModeSpecified) {
                result.FailoverMode = FailoverMode;
            }
            if (_DisableFirewallSpecified) {
                result.DisableFirewall = DisableFirewall;
            }
            if (_VrfTransitSubnetsSpecified) {
                result.VrfTransitSubnets = VrfTransitSubnets;
            }
            if (_TransitSubnetsSpecified) {
                result.TransitSubnets = TransitSubnets;
            }
            if (_RdAdminFieldSpecified) {
                result.RdAdminField = RdAdminField;
            }
            if (_DefaultRuleLoggingSpecified) {
                result.DefaultRuleLogging = DefaultRuleLogging;
            }
            // Revision is copied only when supplied, so calling with no parameters at all produces
            // a model with nothing copied, which is then validated as is.
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_StatefulServicesSpecified) {
                result.StatefulServices = StatefulServices;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_Ipv6ProfilePathsSpecified) {
                result.Ipv6ProfilePaths = Ipv6ProfilePaths;
            }
            if (_MultiVrfInterSrRoutingSpecified) {
                result.MultiVrfInterSrRouting = MultiVrfInterSrRouting;
            }
            // Validate runs only after every flagged value is copied, so rules that involve
            // several properties see the complete object.
            var resultValidationResults = result.Validate();
            // The && short-circuit makes sure Any() is called only on a non-null result. A null
            // return and an empty sequence both lead to output.
            if (resultValidationResults != null && resultValidationResults.Any()) {
                foreach (var resultValidationResult in resultValidationResults) {
                    // Each failure becomes its own non-terminating error with an empty error id,
                    // InvalidArgument as its category and the validation result as its target
                    // object, so callers can inspect every message, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(resultValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, resultValidationResult));
                }
                // This ArgumentException carries no message of its own. It turns the errors
                // written above into a terminating failure, so an invalid Tier0 never reaches the
                // pipeline.
                throw new ArgumentException();
            } else {
                // Reached only when validation reported nothing. The model goes to the pipeline,
                // where the caller or a later cmdlet receives it.
                WriteObject(result);
            }
        }
    }
}
