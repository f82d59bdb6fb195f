/*
 * Turns the parameters of Initialize-ChildPolicyLabel into a ChildPolicyLabel object for the
 * PowerShell pipeline. Parameter setters store each value and mark it as specified. ProcessRecord
 * reads those marks to decide which properties of a new ChildPolicyLabel to assign, then calls
 * Validate on the result. Any validation result is written as an error and ends the command with
 * an ArgumentException; otherwise the object is written out. PolicyLabel must be supplied, and all
 * other parameters are optional.
 */
using System;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
/// <summary>
/// ConfirmImpact.None fits a command that only builds an object in memory and never calls
/// ShouldProcess.
/// </summary>
[Cmdlet("Initialize", "ChildPolicyLabel", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(ChildPolicyLabel) })]
    public class InitializeChildPolicyLabel : PSCmdlet {
    
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        // Stays false until PowerShell binds Description, which is what lets ProcessRecord skip
        // the property entirely rather than overwrite the model's value with null.
        private bool _DescriptionSpecified;
        
        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        
        // Declared Mandatory, so binding fails or prompts when it is absent and ProcessRecord
        // never runs without it; the Specified check below is then always true.
        [Parameter(Mandatory = true )]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyLabel PolicyLabel {
            get { return _PolicyLabel; }
            set { _PolicyLabel = value; _PolicyLabelSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyLabel _PolicyLabel;
        private bool _PolicyLabelSpecified;
        
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        // Revision 0 is both the int default and a value a caller may pass; the flag is what keeps
        // an explicit -Revision 0 from being dropped.
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        
        // MarkedForDelete is a bool parameter, not a switch, so it needs an explicit value such as
        // $true; giving $false still sets the flag and copies false.
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyLabel");
            
            EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyLabel result = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyLabel();
            // Guards like this keep unnamed properties at whatever the new ChildPolicyLabel
            // already holds, instead of the cmdlet's field defaults of null, false and 0.
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                result.RequestParameter = RequestParameter;
            }
            if (_PolicyLabelSpecified) {
                result.PolicyLabel = PolicyLabel;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                result.MarkedForDelete = MarkedForDelete;
            }
            IEnumerable<IValidationResult> results = result.Validate();
            // The null test comes first so Any is never called on a null sequence.
            if (results != null && results.Any()) {
                foreach (IValidationResult invalid in results) {
                    WriteError(new ErrorRecord(new System.ArgumentException( invalid.ErrorMessage ), "", ErrorCategory.InvalidArgument, invalid));
                }
                // An exception thrown from ProcessRecord stops the command, so an object that
                // failed validation is never passed on.
                throw new System.ArgumentException();
            }
            // Emitted only after an empty or null validation result, as the ChildPolicyLabel
            // declared in OutputType.
            WriteObject(result);
        }
    }
}
