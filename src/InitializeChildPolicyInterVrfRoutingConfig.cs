/*
 * Builds a ChildPolicyInterVrfRoutingConfig from the parameters of the PowerShell command
 * Initialize-ChildPolicyInterVrfRoutingConfig and writes it to the pipeline. Every parameter
 * property keeps a backing field plus a Specified flag that its setter raises on binding.
 * ProcessRecord copies onto the new object only the values whose flag is set. The object then
 * validates itself; failures become error records followed by a thrown ArgumentException, so only
 * an object with no validation results is output.
 */
using System;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
[Cmdlet("Initialize", "ChildPolicyInterVrfRoutingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(ChildPolicyInterVrfRoutingConfig) })]
    public class InitializeChildPolicyInterVrfRoutingConfig : PSCmdlet {
    
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            // The flag, not a null test, records that the caller gave the parameter, so an
            // explicit -Description $null is still copied while an omitted one leaves the model
            // default in place.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        
        // A plain bool rather than a switch: -MarkForOverride $false sets the flag and copies
        // false, whereas leaving the parameter out copies nothing.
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
        
        // The only mandatory parameter; PowerShell prompts for it or fails binding before
        // ProcessRecord runs, so its flag is always set by the time the copy below checks it.
        [Parameter(Mandatory = true )]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyInterVrfRoutingConfig PolicyInterVrfRoutingConfig {
            get { return _PolicyInterVrfRoutingConfig; }
            set { _PolicyInterVrfRoutingConfig = value; _PolicyInterVrfRoutingConfigSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyInterVrfRoutingConfig _PolicyInterVrfRoutingConfig;
        private bool _PolicyInterVrfRoutingConfigSpecified;
        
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
        
        // An omitted Revision and -Revision 0 both leave the field at 0; only the flag separates
        // them, so the second writes 0 onto the result and the first leaves it alone.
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
        
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        
        // Each call starts from a fresh model object, so values from an earlier record's result
        // never carry into this one.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyInterVrfRoutingConfig");
            
            EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyInterVrfRoutingConfig result = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyInterVrfRoutingConfig();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                result.RequestParameter = RequestParameter;
            }
            if (_PolicyInterVrfRoutingConfigSpecified) {
                result.PolicyInterVrfRoutingConfig = PolicyInterVrfRoutingConfig;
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
            // Validation runs after every copy so it sees the finished object; a null return is
            // handled like an empty one and lets the object through.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult invalid in results) {
                    // Each problem becomes a separate non-terminating InvalidArgument error with
                    // the validation result as target object; two failing rules, for example,
                    // yield two error records before the throw.
                    WriteError(new ErrorRecord(new System.ArgumentException( invalid.ErrorMessage ), "", ErrorCategory.InvalidArgument, invalid));
                }
                // Throwing after the loop ends the command, so WriteObject is not reached; the
                // detailed messages travel in the error records above, not in this exception.
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
}
