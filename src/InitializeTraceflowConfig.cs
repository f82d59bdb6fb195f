/*
 * Builds one TraceflowConfig model from the bound cmdlet parameters, validates it and writes it to
 * the pipeline. Every property setter stores its value and sets a Specified flag, and
 * ProcessRecord copies only flagged values, leaving the model's constructor values for anything
 * omitted. Packet, a PacketData object, is the one mandatory parameter, and SourceId,
 * ConnectedParentPathAsSource and SegmentPortPath are each copied on their own when bound.
 * Validation results become error records followed by an exception, and only an object with no
 * results is emitted.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace  EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Registers Initialize-TraceflowConfig with no confirmation prompt and declares
    /// TraceflowConfig as its output type.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "TraceflowConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(TraceflowConfig))]
    public class InitializeTraceflowConfig : PSCmdlet
    {
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private string _Description;
        private bool _DescriptionSpecified;
        
        /// <summary>
        /// Boolean: an explicit "-IsTransient $false" is flagged and copied, while omission leaves
        /// the model's value.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean IsTransient
        {
            get { return _IsTransient; }
            set {
                _IsTransient = value;
                _IsTransientSpecified = true;
            }
        }

        private System.Boolean _IsTransient;
        private bool _IsTransientSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string SourceId
        {
            get { return _SourceId; }
            set {
                _SourceId = value;
                _SourceIdSpecified = true;
            }
        }

        private string _SourceId;
        private bool _SourceIdSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        /// <summary>
        /// Neither this class nor its flags tie this value to SourceId or SegmentPortPath. Any
        /// combination of the three may be bound, and every bound one is copied.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string ConnectedParentPathAsSource
        {
            get { return _ConnectedParentPathAsSource; }
            set {
                _ConnectedParentPathAsSource = value;
                _ConnectedParentPathAsSourceSpecified = true;
            }
        }

        private string _ConnectedParentPathAsSource;
        private bool _ConnectedParentPathAsSourceSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        
        /// <summary>
        /// Mandatory object parameter: the caller must supply a PacketData, and the binder enforces
        /// this before ProcessRecord runs.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PacketData Packet
        {
            get { return _Packet; }
            set {
                _Packet = value;
                _PacketSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PacketData _Packet;
        private bool _PacketSpecified;
        
        /// <summary>
        /// Int64, so any whole number in that range binds, negative ones included. Only a bound
        /// value is copied.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int64 Timeout
        {
            get { return _Timeout; }
            set {
                _Timeout = value;
                _TimeoutSpecified = true;
            }
        }

        /// <summary>
        /// Holds 0 when Timeout is omitted, but that 0 is never copied because the flag stays
        /// false.
        /// </summary>
        private System.Int64 _Timeout;
        private bool _TimeoutSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        
        /// <summary>
        /// A path string that is copied only when bound; this class does not parse it.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string SegmentPortPath
        {
            get { return _SegmentPortPath; }
            set {
                _SegmentPortPath = value;
                _SegmentPortPathSpecified = true;
            }
        }

        private string _SegmentPortPath;
        private bool _SegmentPortPathSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private System.String _Id;
        private bool _IdSpecified;
        


        /// <summary>
        /// Implements the record processing logic.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Write the object represented by the cmdlet
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowConfig");
            // Built with the parameterless constructor, filled from the bound values and
            // validated as it stands.
            var TraceflowConfig = new EvteTo.Bindings.Nsx.Policy.Model.TraceflowConfig();
            // Each block tests only its own flag. Example: binding -Packet and -Timeout 10000 runs
            // exactly the Packet and Timeout blocks, and every other property keeps the model's
            // value.
            if (_DescriptionSpecified)
            {
                TraceflowConfig.Description = Description;
            }
            if (_IsTransientSpecified)
            {
                TraceflowConfig.IsTransient = IsTransient;
            }
            if (_SourceIdSpecified)
            {
                TraceflowConfig.SourceId = SourceId;
            }
            if (_SelfSpecified)
            {
                TraceflowConfig.Self = Self;
            }
            if (_ConnectedParentPathAsSourceSpecified)
            {
                TraceflowConfig.ConnectedParentPathAsSource = ConnectedParentPathAsSource;
            }
            if (_DisplayNameSpecified)
            {
                TraceflowConfig.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                TraceflowConfig.Children = Children;
            }
            if (_TagsSpecified)
            {
                TraceflowConfig.Tags = Tags;
            }
            if (_PacketSpecified)
            {
                // Always runs when reached through the binder, because Packet is mandatory.
                TraceflowConfig.Packet = Packet;
            }
            if (_TimeoutSpecified)
            {
                // A bound Timeout of 0 is copied as 0, unlike an omitted Timeout.
                TraceflowConfig.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified)
            {
                TraceflowConfig.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                TraceflowConfig.Revision = Revision;
            }
            if (_SegmentPortPathSpecified)
            {
                TraceflowConfig.SegmentPortPath = SegmentPortPath;
            }
            if (_IdSpecified)
            {
                TraceflowConfig.Id = Id;
            }
            
            // Validate sees the object only after all bound values are in place.
            var validationResults = TraceflowConfig.Validate();
            // A null result short-circuits before Any() and counts as success, as does an empty
            // one.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validation in validationResults)
                {
                    // Each result is written as a non-terminating InvalidArgument error with its
                    // message, targeting the validation result, so all failures appear together.
                    WriteError(new ErrorRecord(new System.ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // The throw ends the cmdlet after the errors are written, so WriteObject below is
                // skipped.
                throw new System.ArgumentException();
            }
            
            // One TraceflowConfig is emitted per ProcessRecord call, and only after Validate
            // returned null or nothing.
            WriteObject(TraceflowConfig);
        }
    }
}
