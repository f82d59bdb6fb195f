/*
 * Produces a ChildPolicyLatencyStatProfile for the PowerShell pipeline from the arguments given to
 * Initialize-ChildPolicyLatencyStatProfile. Each argument lands in a private field whose companion
 * Specified flag records that it was bound. ProcessRecord reads the flags, assigns only flagged
 * values to a new model object, and then runs the object's Validate. A non-empty validation result
 * becomes one error record per entry and a thrown ArgumentException; an empty or null one sends
 * the object to the output.
 */
using System;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
[Cmdlet("Initialize", "ChildPolicyLatencyStatProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(ChildPolicyLatencyStatProfile) })]
    public class InitializeChildPolicyLatencyStatProfile : PSCmdlet {
    
        // Setting the flag inside the setter means any binding counts, even of null or an empty
        // string, and that value is then assigned to the result.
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
        
        // Because 0 is also the field default, an omitted Revision is recognised only by its flag;
        // -Revision 0 sets the flag and writes 0 onto the result.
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
        
        // Mandatory, so PowerShell supplies it or refuses to run ProcessRecord; with default
        // binding it also rejects $null here.
        [Parameter(Mandatory = true )]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyLatencyStatProfile PolicyLatencyStatProfile {
            get { return _PolicyLatencyStatProfile; }
            set { _PolicyLatencyStatProfile = value; _PolicyLatencyStatProfileSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyLatencyStatProfile _PolicyLatencyStatProfile;
        private bool _PolicyLatencyStatProfileSpecified;
        
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        
        // Tags is optional; an empty list passed explicitly sets the flag and is assigned, whereas
        // omitting Tags leaves the result's Tags as the model created it.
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
        
        // Builds one new ChildPolicyLatencyStatProfile per call, so each call returns its own
        // instance.
        protected override void ProcessRecord() {
            // Written to the debug stream, visible only when debug output is enabled, such as with
            // -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyLatencyStatProfile");
            
            EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyLatencyStatProfile result = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyLatencyStatProfile();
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
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            // The mandatory profile is copied under the same flag test as the optional ones, so
            // this block needs no separate handling.
            if (_PolicyLatencyStatProfileSpecified) {
                result.PolicyLatencyStatProfile = PolicyLatencyStatProfile;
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
            // Example: if Validate returns three entries, three errors are written in that order
            // and one ArgumentException follows; if it returns none, the loop is skipped.
            if (results != null && results.Any()) {
                foreach (IValidationResult invalid in results) {
                    WriteError(new ErrorRecord(new System.ArgumentException( invalid.ErrorMessage ), "", ErrorCategory.InvalidArgument, invalid));
                }
                // The thrown exception carries no message; the reasons are only in the error
                // records written just before it.
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
}
