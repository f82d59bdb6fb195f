/*
 * Builds a UAAgentCommonResource model for the Initialize-UAAgentCommonResource cmdlet from
 * fourteen parameters, five of them mandatory, then validates it and writes it to the pipeline.
 * Each property setter stores its value and raises a matching Specified flag. ProcessRecord reads
 * those flags to decide which values to copy onto a new model, so an omitted parameter leaves the
 * model's own value rather than writing null, 0 or an enum default. When Validate returns any
 * result, each one becomes an error record, and an exception then stops the command before
 * anything is written.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using UAAgentCommonResource = EvteTo.Bindings.Nsx.Policy.Model.UAAgentCommonResource;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using VB = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "UAAgentCommonResource", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UAAgentCommonResource))]
    public class InitializeUAAgentCommonResource : PSCmdlet
    {
        /// <summary>
        /// Fields come in pairs: a value and a flag that only its property setter sets; nothing in
        /// this class clears a flag once it is raised.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// AdminAction and LogLevel are enums, which always hold some value, the value 0 by
        /// default; their flags are the only record of whether the caller chose one.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.UAAgentCommonResource.AdminActionEnum _AdminAction;
        private bool _AdminActionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.UAAgentCommonResource.LogLevelEnum _LogLevel;
        private bool _LogLevelSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _ReceiverEndpoint;
        private bool _ReceiverEndpointSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private string _CorrelationId;
        private bool _CorrelationIdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _InstanceId;
        private bool _InstanceIdSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _OrgId;
        private bool _OrgIdSpecified;
        /// <summary>
        /// _Revision starts at 0, so -Revision 0 sets the flag and assigns 0 to the model, while
        /// leaving Revision out assigns nothing.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description; 
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// One of five Mandatory parameters, with ReceiverEndpoint, CorrelationId, InstanceId and
        /// OrgId; PowerShell must bind these before ProcessRecord runs, so their flags are set
        /// whenever the body executes.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.UAAgentCommonResource.AdminActionEnum AdminAction
        {
            get
            {
                return _AdminAction; 
            }
            set
            {
                _AdminAction = value;
                _AdminActionSpecified = true;
            }
        }

        /// <summary>
        /// Optional; when omitted, the model's Self is not assigned at all, which is different from
        /// being set to null.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get
            {
                return _Self; 
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.UAAgentCommonResource.LogLevelEnum LogLevel
        {
            get
            {
                return _LogLevel; 
            }
            set
            {
                _LogLevel = value;
                _LogLevelSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName; 
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string ReceiverEndpoint
        {
            get
            {
                return _ReceiverEndpoint; 
            }
            set
            {
                _ReceiverEndpoint = value;
                _ReceiverEndpointSpecified = true;
            }
        }

        /// <summary>
        /// Children and Tags take lists that this code hands to the model without inspecting their
        /// entries; an explicitly passed empty list still raises the flag and is assigned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children; 
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string CorrelationId
        {
            get
            {
                return _CorrelationId; 
            }
            set
            {
                _CorrelationId = value;
                _CorrelationIdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get
            {
                return _Tags; 
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string InstanceId
        {
            get
            {
                return _InstanceId; 
            }
            set
            {
                _InstanceId = value;
                _InstanceIdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType; 
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string OrgId
        {
            get
            {
                return _OrgId; 
            }
            set
            {
                _OrgId = value;
                _OrgIdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision; 
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id; 
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        /// <summary>
        /// Runs once per input record and builds a new model on each run, while the parameter
        /// fields and flags persist on the cmdlet instance.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UAAgentCommonResource");
            // The object is validated exactly as built here, from the bound parameters.
            var local = new UAAgentCommonResource();
            if (_DescriptionSpecified)
            {
                local.Description = Description;
            }
            if (_AdminActionSpecified)
            {
                local.AdminAction = AdminAction;
            }
            // Each guard checks only its own flag: passing -Self $null raises _SelfSpecified and
            // assigns null, which differs from omitting -Self.
            if (_SelfSpecified)
            {
                local.Self = Self;
            }
            if (_LogLevelSpecified)
            {
                local.LogLevel = LogLevel;
            }
            if (_DisplayNameSpecified)
            {
                local.DisplayName = DisplayName;
            }
            if (_ReceiverEndpointSpecified)
            {
                local.ReceiverEndpoint = ReceiverEndpoint;
            }
            if (_ChildrenSpecified)
            {
                local.Children = Children;
            }
            if (_CorrelationIdSpecified)
            {
                local.CorrelationId = CorrelationId;
            }
            if (_TagsSpecified)
            {
                local.Tags = Tags;
            }
            if (_InstanceIdSpecified)
            {
                local.InstanceId = InstanceId;
            }
            if (_ResourceTypeSpecified)
            {
                local.ResourceType = ResourceType;
            }
            if (_OrgIdSpecified)
            {
                local.OrgId = OrgId;
            }
            if (_RevisionSpecified)
            {
                local.Revision = Revision;
            }
            if (_IdSpecified)
            {
                local.Id = Id;
            }
            // A null return is handled like an empty sequence, meaning no errors, and the model is
            // written.
            IEnumerable<IValidationResult> validationResults = local.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each result gets its own ErrorRecord with an empty error ID, the
                    // InvalidOperation category and the validation result as target object, so
                    // several failures are all reported.
                    this.WriteError(
                        new ErrorRecord(
                            new ArgumentException(validationResult.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidOperation,
                            validationResult));
                }
                // The exception carries no message of its own; the details are in the error
                // records written above, and WriteObject below is never reached.
                throw new ArgumentException();
            }
            // Reached only when Validate returned null or no results.
            this.WriteObject(local);
        }
    }
}
