using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeDatapathTroubleshooting
    /// </summary>
    [Cmdlet("Initialize", "PolicyEdgeTransportNodeDatapathTroubleshooting", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyEdgeTransportNodeDatapathTroubleshooting))]
    public class InitializePolicyEdgeTransportNodeDatapathTroubleshooting: PSCmdlet {
   
        /// <summary>
        /// Each parameter has a paired Specified flag that its setter raises, so a bound value can
        /// be told apart from the type's default. For example, an explicit $false is bound, while
        /// an omitted switch leaves the flag false.
        /// </summary>
        private String _Description;
        private Boolean _DescriptionSpecified;
        /// <summary>
        /// Defines description for the resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Description { get {return _Description;} set { _Description = value; _DescriptionSpecified = true;}}

        private SelfResourceLink _Self;
        private Boolean _SelfSpecified;
        /// <summary>
        /// Path to self
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self { get {return _Self;} set { _Self = value; _SelfSpecified = true;}}

        private String _DisplayName;
        private Boolean _DisplayNameSpecified;
        /// <summary>
        /// Defines a friendly name for the resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String DisplayName { get {return _DisplayName;} set { _DisplayName = value; _DisplayNameSpecified = true;}}

        private List<ChildPolicyConfigResource> _Children;
        private Boolean _ChildrenSpecified;
        /// <summary>
        /// Defines local resources which get converted to hierarchy API
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children { get {return _Children;} set { _Children = value; _ChildrenSpecified = true;}}

        private List<Tag> _Tags;
        private Boolean _TagsSpecified;
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags { get {return _Tags;} set { _Tags = value; _TagsSpecified = true;}}

        private String _ResourceType;
        private Boolean _ResourceTypeSpecified;
        /// <summary>
        /// The type of the resource.
        /// </summary>
        [Parameter(Mandatory=false)]
        public String ResourceType { get {return _ResourceType;} set { _ResourceType = value; _ResourceTypeSpecified = true;}}

        /// <summary>
        /// Revision is an Int32 whose default is 0, so its flag is the only thing that separates a
        /// bound 0 from an unbound one.
        /// </summary>
        private Int32 _Revision;
        private Boolean _RevisionSpecified;
        /// <summary>
        /// The _revision property describes the current revision of the resource. To prevent clients from
        /// overwriting each other's changes, PUT operations must include the current _revision of the resource,
        /// which clients should obtain by issuing a GET operation. If the _revision provided in a PUT request is
        /// missing or stale, the operation will be rejected.
        /// </summary>
        [Parameter(Mandatory=false)]
        public Int32 Revision { get {return _Revision;} set { _Revision = value; _RevisionSpecified = true;}}

        /// <summary>
        /// Mandatory means PowerShell refuses to run ProcessRecord until a value is bound. Passing
        /// $false still counts as bound and raises the flag.
        /// </summary>
        private Boolean _ControlPktDropLog;
        private Boolean _ControlPktDropLogSpecified;
        /// <summary>
        /// Enable Control Pkt Drop Log
        /// </summary>
        [Parameter(Mandatory=true)]
        public Boolean ControlPktDropLog { get {return _ControlPktDropLog;} set { _ControlPktDropLog = value; _ControlPktDropLogSpecified = true;}}

        private String _Id;
        private Boolean _IdSpecified;
        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Id { get {return _Id;} set { _Id = value; _IdSpecified = true;}}

        /// <summary>
        /// ProcessRecord runs once per pipeline input. Each run creates a new object, validates it
        /// and writes it only if validation returns no failures.
        /// </summary>
        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeDatapathTroubleshooting");
            // The object is created with the parameterless constructor, filled from the bound
            // values and then validated.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeDatapathTroubleshooting();
            if(_DescriptionSpecified) {
                result.Description = Description;
            }
            if(_SelfSpecified) {
                result.Self = Self;
            }
            if(_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified) {
                result.Children = Children;
            }
            if(_TagsSpecified) {
                result.Tags = Tags;
            }
            if(_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if(_RevisionSpecified) {
                result.Revision = Revision;
            }
            if(_ControlPktDropLogSpecified) {
                result.ControlPktDropLog = ControlPktDropLog;
            }
            if(_IdSpecified) {
                result.Id = Id;
            }
        
            // Validate may return null or an empty sequence, and both mean success. Only a
            // non-empty result stops the output.
            var failedValidationResults = result.Validate();
            if(failedValidationResults != null && failedValidationResults.Any()) {
                // Every failure is reported as its own non-terminating error record, so the caller
                // sees all failed rules at once rather than only the first.
                foreach(var failedValidationResult in failedValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(failedValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, failedValidationResult));
                }
                // Throwing after the error records turns them into a terminating failure, so no
                // object reaches the pipeline. The exception carries no message of its own; the
                // details are in the records written above.
                throw new ArgumentException(); 

            }
            WriteObject(result);
        }
    }

}
