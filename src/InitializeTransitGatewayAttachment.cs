/*
 * Builds a TransitGatewayAttachment model from cmdlet parameters and writes it to the pipeline;
 * only ConnectionPath is mandatory. Each setter stores its value and raises a paired Specified
 * flag. ProcessRecord copies only flagged values to a fresh model and validates it. It then either
 * writes every validation message as an error and throws, or outputs the object. UrpfMode uses the
 * enum type nested in Tier0Interface, so its accepted names are those of that enum.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "TransitGatewayAttachment", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayAttachment) })]
    public partial class InitializeTransitGatewayAttachment : System.Management.Automation.PSCmdlet /* GENERATED */
    {

        private string _Description;
        // The flags start false and only the setters set them. This separates "not given" from
        // "given as null, zero or the first enum member".
        private bool _DescriptionSpecified;

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        private Tier0Interface.UrpfModeEnum _UrpfMode;
        private bool _UrpfModeSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        // Its entries can be objects produced by the
        // InitializeTransitGatewayRouteAdvertisementRule cmdlet, which outputs this element type.
        // An empty list still counts as specified.
        private List<TransitGatewayRouteAdvertisementRule> _RouteAdvertisementRules;
        private bool _RouteAdvertisementRulesSpecified;

        // Revision is an int value type, so the flag is what tells a bound 0 from an omitted
        // Revision.
        private int _Revision;
        private bool _RevisionSpecified;

        private string _ConnectionPath;
        private bool _ConnectionPathSpecified;

        private string _Id;
        private bool _IdSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public Tier0Interface.UrpfModeEnum UrpfMode { get { return _UrpfMode; } set { _UrpfMode = value; _UrpfModeSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<TransitGatewayRouteAdvertisementRule> RouteAdvertisementRules { get { return _RouteAdvertisementRules; } set { _RouteAdvertisementRules = value; _RouteAdvertisementRulesSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }


        // ConnectionPath is mandatory, so PowerShell must bind it before ProcessRecord runs: it
        // prompts in an interactive session and fails otherwise. A mandatory string parameter also
        // rejects null or empty arguments at binding.
        [System.Management.Automation.ParameterAttribute(Mandatory = true
        )]        
        public string ConnectionPath { get { return _ConnectionPath; } set { _ConnectionPath = value; _ConnectionPathSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }


        // Creates an attachment, validates it, and writes it only when validation passes.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayAttachment");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.TransitGatewayAttachment();
            // Each guard reads only its own flag, so omitting any optional parameter leaves that
            // model property at its initial value.
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_UrpfModeSpecified)
            {
                result.UrpfMode = UrpfMode;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RouteAdvertisementRulesSpecified)
            {
                result.RouteAdvertisementRules = RouteAdvertisementRules;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            // Because ConnectionPath is mandatory, the binder has set this flag before
            // ProcessRecord runs, so this guard passes in a normal invocation.
            if (_ConnectionPathSpecified)
            {
                result.ConnectionPath = ConnectionPath;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }


            // A null or empty result means the object passed. Otherwise every entry is reported
            // before anything is thrown.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var res in validationResult)
                {
                    // The ErrorRecord wraps the message in an ArgumentException, with an empty
                    // error id, the InvalidArgument category and the validation entry as target
                    // object.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }

                // Throwing ends the record after the errors are written, so no attachment that
                // failed validation reaches the pipeline.
                throw new System.ArgumentException();
            }

            // Reached only with an empty or null validation result.
            WriteObject(result);
        }

    }
}
