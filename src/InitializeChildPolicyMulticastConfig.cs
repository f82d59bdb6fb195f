/*
 * Builds a ChildPolicyMulticastConfig from the arguments of Initialize-ChildPolicyMulticastConfig
 * and places it on the PowerShell pipeline. The parameter properties and their Specified flags
 * form the only state: setters fill them during binding, and ProcessRecord reads them to set just
 * the supplied properties on a fresh object before validating it. PolicyMulticastConfig is the
 * required argument. Validation failures are reported as errors and end the command with an
 * exception, so nothing is output in that case.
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
/// The noun here becomes the command name Initialize-ChildPolicyMulticastConfig, and the OutputType
/// below names the type ProcessRecord writes.
/// </summary>
[Cmdlet("Initialize", "ChildPolicyMulticastConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(ChildPolicyMulticastConfig) })]
    public class InitializeChildPolicyMulticastConfig : PSCmdlet {
    
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        
        // As a bool, not a switch, MarkForOverride takes a value; -MarkForOverride $false still
        // copies false onto the result because the setter raised the flag.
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
        
        // Self is assigned to the result only when bound; an omitted Self leaves the model's own
        // value.
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        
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
        
        // Required by the binder, which prompts or errors before ProcessRecord if it is missing,
        // so the check on its flag always passes.
        [Parameter(Mandatory = true )]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyMulticastConfig PolicyMulticastConfig {
            get { return _PolicyMulticastConfig; }
            set { _PolicyMulticastConfig = value; _PolicyMulticastConfigSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyMulticastConfig _PolicyMulticastConfig;
        private bool _PolicyMulticastConfigSpecified;
        
        // A null Tags list is kept out only by the flag: -Tags $null sets it and assigns null,
        // while omitting Tags assigns nothing.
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
        
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyMulticastConfig");
            
            EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyMulticastConfig result = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyMulticastConfig();
            // This guard pattern repeats for every property; dropping a guard would overwrite the
            // model's default with the cmdlet's field default, for example 0 for Revision or false
            // for MarkedForDelete.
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
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_PolicyMulticastConfigSpecified) {
                result.PolicyMulticastConfig = PolicyMulticastConfig;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                result.MarkedForDelete = MarkedForDelete;
            }
            // Validate is called once on the fully populated object; its results are enumerated
            // twice, by Any and by the loop.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult invalid in results) {
                    // Each entry's ErrorMessage becomes an ArgumentException inside a
                    // non-terminating InvalidArgument error, with the entry itself as target
                    // object.
                    WriteError(new ErrorRecord(new System.ArgumentException( invalid.ErrorMessage ), "", ErrorCategory.InvalidArgument, invalid));
                }
                // Only reached after at least one error was written; throwing here stops the
                // command before WriteObject.
                throw new System.ArgumentException();
            }
            // Outputs the validated object only when Validate returned null or an empty set.
            WriteObject(result);
        }
    }
}
