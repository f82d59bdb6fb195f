/*
 * Creates a ChildPolicyNat from the arguments of the PowerShell command Initialize-ChildPolicyNat.
 * Setters record both the value and the fact that the argument was bound. ProcessRecord uses those
 * flags to assign only bound values to a new ChildPolicyNat and validates it. It then either
 * writes the object to the pipeline or writes one error per validation result and throws.
 * PolicyNat is the only mandatory argument.
 */
using System;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
[Cmdlet("Initialize", "ChildPolicyNat", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(ChildPolicyNat) })]
    public class InitializeChildPolicyNat : PSCmdlet {
    
        // An empty-string Description still counts as given, since the setter raises the flag
        // regardless of value, and is assigned to the result.
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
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
        
        // Mandatory: PowerShell will not call ProcessRecord until it is bound, and by default
        // rejects a null argument for it.
        [Parameter(Mandatory = true )]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyNat PolicyNat {
            get { return _PolicyNat; }
            set { _PolicyNat = value; _PolicyNatSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyNat _PolicyNat;
        private bool _PolicyNatSpecified;
        
        // Example: -Revision 5 copies 5, -Revision 0 copies 0, and no Revision copies nothing,
        // although the field reads 0 in the last two cases.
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
        
        // MarkedForDelete needs an explicit value because it is a bool, not a switch; $false is
        // copied just like $true.
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        
        // PowerShell calls this after binding; every call creates a new ChildPolicyNat, so each
        // emitted object is a separate instance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyNat");
            
            EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyNat result = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyNat();
            // The Specified flags, not the values, decide each copy, so a property left unbound
            // keeps the default of a freshly constructed ChildPolicyNat.
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                result.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            // The required PolicyNat passes through the same flag test as the optional properties.
            if (_PolicyNatSpecified) {
                result.PolicyNat = PolicyNat;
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
            // Any is only evaluated when the result is not null, so a null from Validate is taken
            // as success.
            if (results != null && results.Any()) {
                foreach (IValidationResult invalid in results) {
                    // One error per entry, in the order Validate yielded them, each with category
                    // InvalidArgument and the entry as target object.
                    WriteError(new ErrorRecord(new System.ArgumentException( invalid.ErrorMessage ), "", ErrorCategory.InvalidArgument, invalid));
                }
                // Ends the command so the failing object is not output; the exception has no
                // message of its own.
                throw new System.ArgumentException();
            }
            // Writes the object only after an empty or null validation result.
            WriteObject(result);
        }
    }
}
