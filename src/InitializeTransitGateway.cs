/*
 * Builds a TransitGateway model object from eleven optional parameters and writes it to the
 * pipeline. Every property setter stores its value and sets a matching Specified flag.
 * ProcessRecord creates an empty model, copies across only the flagged values and runs the model's
 * Validate. It then either writes one error per validation result and throws, or emits the
 * finished object. The flags are the only state the setters and ProcessRecord share.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "TransitGateway", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.TransitGateway) })]
    public partial class InitializeTransitGateway : System.Management.Automation.PSCmdlet /* GENERATED */
    {

        private string _Description;
        // Each Specified flag starts false and is set only by its property's setter, never reset.
        // It records whether the parameter was bound, not whether the value is non-default.
        private bool _DescriptionSpecified;

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        private BaseSpan _Span;
        private bool _SpanSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        // An explicitly bound empty list still sets the flag and is assigned to the model. Only an
        // omitted parameter leaves the model's initial value.
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private List<string> _TransitSubnets;
        private bool _TransitSubnetsSpecified;

        // Revision is a value type, so without the flag a bound 0 could not be told apart from an
        // omitted parameter.
        private int _Revision;
        private bool _RevisionSpecified;

        private string _Id;
        private bool _IdSpecified;

        // Enum parameters accept member names as strings, which PowerShell converts at binding. An
        // unknown name fails before ProcessRecord runs.
        private TransitGateway.ExternalIpSignalingModeEnum _ExternalIpSignalingMode;
        private bool _ExternalIpSignalingModeSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public BaseSpan Span { get { return _Span; } set { _Span = value; _SpanSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public List<string> TransitSubnets { get { return _TransitSubnets; } set { _TransitSubnets = value; _TransitSubnetsSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public TransitGateway.ExternalIpSignalingModeEnum ExternalIpSignalingMode { get { return _ExternalIpSignalingMode; } set { _ExternalIpSignalingMode = value; _ExternalIpSignalingModeSpecified = true; } }


        // Creates a TransitGateway, validates it, and outputs it if no problems are found.
        protected override void ProcessRecord()
        {
            // Shown only when the debug stream is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransitGateway");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.TransitGateway();
            // Each guarded copy leaves the model's field untouched when the parameter was omitted.
            // A call with no arguments therefore yields the model exactly as its constructor made
            // it, and Validate judges that.
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_SpanSpecified)
            {
                result.Span = Span;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_TransitSubnetsSpecified)
            {
                result.TransitSubnets = TransitSubnets;
            }
            // With -Revision 3 the flag is true and 3 is copied. Omitting it skips this block,
            // even though Revision reads as 0.
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_ExternalIpSignalingModeSpecified)
            {
                result.ExternalIpSignalingMode = ExternalIpSignalingMode;
            }


            // Validation runs only after every copy, so it judges the complete object rather than
            // each parameter alone.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var res in validationResult)
                {
                    // Each entry becomes a non-terminating error carrying its ErrorMessage, an
                    // empty error id, the InvalidArgument category and the entry itself as target
                    // object.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }

                // The bare exception stops this record after all messages are written, so
                // WriteObject is reached only when validation reports nothing.
                throw new System.ArgumentException();
            }

            WriteObject(result);
        }

    }
}
