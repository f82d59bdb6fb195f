using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyExcludeList
    /// </summary>
    [Cmdlet("Initialize", "PolicyExcludeList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyExcludeList))]
    public class InitializePolicyExcludeList: PSCmdlet {
   
        /// <summary>
        /// The Specified flags record which parameters were bound. ProcessRecord builds the object
        /// from its parameterless constructor and then validates it.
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
        /// The parameter text states that a PUT must carry the current revision or it is rejected.
        /// Revision is an Int32 whose default is 0, which only its flag tells apart from a bound 0.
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

        private String _Id;
        private Boolean _IdSpecified;
        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Id { get {return _Id;} set { _Id = value; _IdSpecified = true;}}

        /// <summary>
        /// Members is mandatory, so PowerShell requires it before ProcessRecord runs. The parameter
        /// text gives a maximum of 1000 members.
        /// </summary>
        private List<String> _Members;
        private Boolean _MembersSpecified;
        /// <summary>
        /// IDs of interfaces excluded in the policy; maximum 1000 allowed
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<String> Members { get {return _Members;} set { _Members = value; _MembersSpecified = true;}}

        /// <summary>
        /// Runs once per pipeline input, creating a new exclude list each time, and writes it only
        /// when Validate returns null or an empty result.
        /// </summary>
        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyExcludeList");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyExcludeList();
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
            if(_IdSpecified) {
                result.Id = Id;
            }
            if(_MembersSpecified) {
                result.Members = Members;
            }
        
            // A non-empty failure list means that every rule is reported as a separate error
            // record before the record is terminated.
            var failedValidationResults = result.Validate();
            if(failedValidationResults != null && failedValidationResults.Any()) {
                foreach(var failedValidationResult in failedValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(failedValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, failedValidationResult));
                }
                // The bare ArgumentException terminates the record, so no exclude list is written
                // after any failure. The failure details are only in the error records.
                throw new ArgumentException(); 

            }
            WriteObject(result);
        }
    }

}
