/*
 * Builds a TransitGatewayNatRule model from eighteen parameters and writes it to the pipeline;
 * only Action is mandatory. Each setter stores its value and sets a paired Specified flag.
 * ProcessRecord copies onto a fresh model just those values whose flag is set, then calls
 * Validate. It either writes each validation message as an error and throws, or outputs the rule.
 * Action and FirewallMatch use enum types nested in PolicyVpcNatRule.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "TransitGatewayNatRule", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayNatRule) })]
    public partial class InitializeTransitGatewayNatRule : System.Management.Automation.PSCmdlet /* GENERATED */
    {

        // Action is mandatory, so the binder sets it and its flag before ProcessRecord. An enum
        // name the binder cannot convert is rejected at binding.
        private PolicyVpcNatRule.ActionEnum _Action;
        private bool _ActionSpecified;

        private string _Description;
        private bool _DescriptionSpecified;

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        private NatServiceEntry _ServiceEntry;
        private bool _ServiceEntrySpecified;

        // The network fields are plain strings here. This class applies no format check to them,
        // only whatever Validate applies.
        private string _SourceNetwork;
        private bool _SourceNetworkSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        // SequenceNumber is an int, so any value in its range binds, including negative ones. The
        // flag separates a bound 0 from an omitted one.
        private int _SequenceNumber;
        private bool _SequenceNumberSpecified;

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        // Logging and Enabled are bool parameters, not switches. They need an explicit argument
        // such as -Enabled $false, and that false is copied because the flag is set.
        private bool _Logging;
        private bool _LoggingSpecified;

        private bool _Enabled;
        private bool _EnabledSpecified;

        private string _ResourceType;
        // ResourceType is a free string here; nothing in this class checks it against the model
        // type.
        private bool _ResourceTypeSpecified;

        private string _DestinationNetwork;
        private bool _DestinationNetworkSpecified;

        private int _Revision;
        private bool _RevisionSpecified;

        // An empty Scope list still sets the flag and is assigned. Only omitting the parameter
        // leaves the model's initial Scope.
        private List<string> _Scope;
        private bool _ScopeSpecified;

        private string _TranslatedNetwork;
        private bool _TranslatedNetworkSpecified;

        private string _Id;
        private bool _IdSpecified;

        private PolicyVpcNatRule.FirewallMatchEnum _FirewallMatch;
        private bool _FirewallMatchSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = true
        )]        
        public PolicyVpcNatRule.ActionEnum Action { get { return _Action; } set { _Action = value; _ActionSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }


        // ServiceEntry takes a NatServiceEntry object. A bound $null still sets the flag and is
        // assigned as null.
        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public NatServiceEntry ServiceEntry { get { return _ServiceEntry; } set { _ServiceEntry = value; _ServiceEntrySpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string SourceNetwork { get { return _SourceNetwork; } set { _SourceNetwork = value; _SourceNetworkSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public int SequenceNumber { get { return _SequenceNumber; } set { _SequenceNumber = value; _SequenceNumberSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public bool Logging { get { return _Logging; } set { _Logging = value; _LoggingSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public bool Enabled { get { return _Enabled; } set { _Enabled = value; _EnabledSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string DestinationNetwork { get { return _DestinationNetwork; } set { _DestinationNetwork = value; _DestinationNetworkSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<string> Scope { get { return _Scope; } set { _Scope = value; _ScopeSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string TranslatedNetwork { get { return _TranslatedNetwork; } set { _TranslatedNetwork = value; _TranslatedNetworkSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public PolicyVpcNatRule.FirewallMatchEnum FirewallMatch { get { return _FirewallMatch; } set { _FirewallMatch = value; _FirewallMatchSpecified = true; } }


        // Creates a NAT rule, validates it, and outputs it when no problems are reported.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayNatRule");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayNatRule();
            // Action is copied first, but each guard reads only its own flag, so the order of
            // these copies has no effect within this method.
            if (_ActionSpecified)
            {
                result.Action = Action;
            }
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_ServiceEntrySpecified)
            {
                result.ServiceEntry = ServiceEntry;
            }
            if (_SourceNetworkSpecified)
            {
                result.SourceNetwork = SourceNetwork;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                result.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            // With -Logging $false the flag is true and false is copied. Omitting -Logging skips
            // the block, even though the property also reads false.
            if (_LoggingSpecified)
            {
                result.Logging = Logging;
            }
            if (_EnabledSpecified)
            {
                result.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_DestinationNetworkSpecified)
            {
                result.DestinationNetwork = DestinationNetwork;
            }
            // Revision works the same way: -Revision 0 is copied, while an omitted Revision is
            // not.
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                result.Scope = Scope;
            }
            if (_TranslatedNetworkSpecified)
            {
                result.TranslatedNetwork = TranslatedNetwork;
            }
            // Id, like every optional value, is copied only when bound. A bound empty string is
            // assigned, while an omitted Id is not.
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Without -FirewallMatch, this cmdlet's default field value is not written, so the
            // model keeps its own initial value.
            if (_FirewallMatchSpecified)
            {
                result.FirewallMatch = FirewallMatch;
            }


            // Validate sees the rule only after every flagged value is in place. A null or empty
            // result counts as passing.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var res in validationResult)
                {
                    // One non-terminating ErrorRecord is written per entry. Each wraps its
                    // ErrorMessage in an ArgumentException, with an empty error id, the
                    // InvalidArgument category and the entry as target.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }

                // Thrown without a message after all entries are written, it ends this record so a
                // rule that failed validation is never written to the pipeline.
                throw new System.ArgumentException();
            }

            // Only reached when validation reports nothing; the written object is the same
            // instance that was validated.
            WriteObject(result);
        }

    }
}
