/*
 * Assembles a PolicyNatRule model from PowerShell parameters, where Action is required and every
 * other parameter is optional, then validates and emits it. Setters store each value and raise a
 * Specified flag, and ProcessRecord transfers only flagged values to a new model. Because several
 * parameters are value types (bool, int and nested enums), the flags are the only way to tell a
 * deliberate default value from an omitted parameter. If the model's Validate reports anything,
 * each finding is written as an error and the command terminates by throwing. Otherwise the rule
 * object goes to the pipeline.
 */
#pragma warning disable CS1591
#pragma warning disable CS1571
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Registered as Initialize-PolicyNatRule; the declared output type matches the object created
    /// in ProcessRecord.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyNatRule")]
    [OutputType(typeof(PolicyNatRule))]
    public class InitializePolicyNatRule : PSCmdlet
    { 
        #region private members

        /// <summary>
        /// Action is an enum, so this field always holds some member, starting at the enum's zero
        /// value. Because Action is mandatory, the binder assigns it before processing and
        /// _ActionSpecified is set.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyNatRule.ActionEnum _Action;
        private bool _ActionSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _SourceNetwork;
        private bool _SourceNetworkSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// _SequenceNumber starts at 0, the same as an explicit -SequenceNumber 0.
        /// _SequenceNumberSpecified is what decides whether 0 is written to the model.
        /// </summary>
        private int _SequenceNumber;
        private bool _SequenceNumberSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Logging and Enabled are bools whose unbound state is false. Their Specified flags let
        /// -Logging:$false or -Enabled:$false be copied explicitly instead of being silently
        /// skipped.
        /// </summary>
        private bool _Logging;
        private bool _LoggingSpecified;
        private string _Service;
        private bool _ServiceSpecified;
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _DestinationNetwork;
        private bool _DestinationNetworkSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Scope is a list of strings bound as a whole. The flag records that it was supplied, even
        /// if the list is empty.
        /// </summary>
        private System.Collections.Generic.List<string> _Scope;
        private bool _ScopeSpecified;
        private string _TranslatedNetwork;
        private bool _TranslatedNetworkSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// PolicyBasedVpnMode and FirewallMatch are optional enums. Left unbound, they hold the
        /// enum's zero value, but their flags stay false, so nothing is copied and the model keeps
        /// its own default.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyNatRule.PolicyBasedVpnModeEnum _PolicyBasedVpnMode;
        private bool _PolicyBasedVpnModeSpecified;
        private string _TranslatedPorts;
        private bool _TranslatedPortsSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyNatRule.FirewallMatchEnum _FirewallMatch;
        private bool _FirewallMatchSpecified;

        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// The mandatory binding means PowerShell prompts or fails before ProcessRecord when Action
        /// is absent, so this cmdlet never builds a rule without an Action.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyNatRule.ActionEnum Action
        { 
            get => _Action;
            set { _Action = value; _ActionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Description
        { 
            get => _Description;
            // Every setter follows one pattern: store the value, then raise the flag. That makes
            // binding itself, not the value bound, the signal ProcessRecord uses.
            set { _Description = value; _DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        { 
            get => _Self;
            set { _Self = value; _SelfSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string SourceNetwork
        { 
            get => _SourceNetwork;
            set { _SourceNetwork = value; _SourceNetworkSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        { 
            get => _DisplayName;
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public int SequenceNumber
        { 
            get => _SequenceNumber;
            set { _SequenceNumber = value; _SequenceNumberSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        { 
            get => _Children;
            set { _Children = value; _ChildrenSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        { 
            get => _Tags;
            set { _Tags = value; _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool Logging
        { 
            get => _Logging;
            set { _Logging = value; _LoggingSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Service
        { 
            get => _Service;
            set { _Service = value; _ServiceSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool Enabled
        { 
            get => _Enabled;
            set { _Enabled = value; _EnabledSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        { 
            get => _ResourceType;
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DestinationNetwork
        { 
            get => _DestinationNetwork;
            set { _DestinationNetwork = value; _DestinationNetworkSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        { 
            get => _Revision;
            set { _Revision = value; _RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Scope
        { 
            get => _Scope;
            set { _Scope = value; _ScopeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string TranslatedNetwork
        { 
            get => _TranslatedNetwork;
            set { _TranslatedNetwork = value; _TranslatedNetworkSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        { 
            get => _Id;
            set { _Id = value; _IdSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyNatRule.PolicyBasedVpnModeEnum PolicyBasedVpnMode
        { 
            get => _PolicyBasedVpnMode;
            set { _PolicyBasedVpnMode = value; _PolicyBasedVpnModeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string TranslatedPorts
        { 
            get => _TranslatedPorts;
            set { _TranslatedPorts = value; _TranslatedPortsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyNatRule.FirewallMatchEnum FirewallMatch
        { 
            get => _FirewallMatch;
            set { _FirewallMatch = value; _FirewallMatchSpecified = true; }
        }

        #endregion

        #region Cmdlet Processing

        /// <summary>
        /// Called once per pipeline record, or once when there is none; each call builds and emits
        /// at most one new PolicyNatRule.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Create output object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyNatRule");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.PolicyNatRule();
            // Guarded copies run in declaration order. Each touches only its own property, so
            // their order does not affect the result. For example, -Action set with
            // -SequenceNumber 0 and -Logging:$false writes Action, SequenceNumber 0 and Logging
            // false, and leaves every other property at the model default.
            if (_ActionSpecified) {
                output.Action = Action;
            }
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_SourceNetworkSpecified) {
                output.SourceNetwork = SourceNetwork;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified) {
                output.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified) {
                output.Children = Children;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_LoggingSpecified) {
                output.Logging = Logging;
            }
            if (_ServiceSpecified) {
                output.Service = Service;
            }
            if (_EnabledSpecified) {
                output.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_DestinationNetworkSpecified) {
                output.DestinationNetwork = DestinationNetwork;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_ScopeSpecified) {
                output.Scope = Scope;
            }
            if (_TranslatedNetworkSpecified) {
                output.TranslatedNetwork = TranslatedNetwork;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_PolicyBasedVpnModeSpecified) {
                output.PolicyBasedVpnMode = PolicyBasedVpnMode;
            }
            if (_TranslatedPortsSpecified) {
                output.TranslatedPorts = TranslatedPorts;
            }
            if (_FirewallMatchSpecified) {
                output.FirewallMatch = FirewallMatch;
            }

            // Consistency rules are enforced by the model's Validate, not by this cmdlet. A null
            // return is accepted as meaning no findings.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // One error record per finding: an ArgumentException carrying the finding's
                    // message, an InvalidArgument category, and the finding as target object so
                    // its details stay reachable.
                    var errorRecord = new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult);
                    WriteError(errorRecord);
                }
        
                // The bare ArgumentException stops the command after all findings are written, so
                // no invalid rule is emitted.
                throw new System.ArgumentException();
            }
            
            // The validated rule is written as one object.
            WriteObject(output);
        }
        #endregion
    }
}
