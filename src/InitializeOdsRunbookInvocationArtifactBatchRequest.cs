/*
 * Builds an OdsRunbookInvocationArtifactBatchRequest from PowerShell parameters, checks it with
 * the model's Validate, and emits it. Setters store each value and set a Specified flag.
 * ProcessRecord copies only flagged values onto a new model, so omitted parameters never overwrite
 * constructor defaults. InvocationPaths is mandatory; all other members are optional. Any
 * validation result is reported as an error record, and the call then ends with an exception
 * instead of output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Invoked as Initialize-OdsRunbookInvocationArtifactBatchRequest; no confirmation prompt is
    /// possible with ConfirmImpact.None and no ShouldProcess call.
    /// </summary>
    [Cmdlet("Initialize","OdsRunbookInvocationArtifactBatchRequest", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(OdsRunbookInvocationArtifactBatchRequest))]
    public class InitializeOdsRunbookInvocationArtifactBatchRequest : PSCmdlet
    {
        /// <summary>
        /// The flag is set on any assignment, including $null, and is never cleared.
        /// </summary>
        private String _Description;
        private bool _DescriptionSpecified;
        
        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// The field is false whether or not the caller passed -IsTransient:$false; only the flag
        /// decides whether false is copied.
        /// </summary>
        private bool _IsTransient;
        private bool _IsTransientSpecified;
        
        /// <summary>
        /// Flag to indicate whether transient invocation
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool IsTransient {
            get {
                return _IsTransient;
            }
            set {
                _IsTransient = value;
                _IsTransientSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        /// <summary>
        /// Self resource link for this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory, so PowerShell requires InvocationPaths to be bound before ProcessRecord runs.
        /// </summary>
        private List<String> _InvocationPaths;
        private bool _InvocationPathsSpecified;
        
        /// <summary>
        /// Paths of the runbook invocation.
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<String> InvocationPaths {
            get {
                return _InvocationPaths;
            }
            set {
                _InvocationPaths = value;
                _InvocationPathsSpecified = true;
            }
        }

        private String _DisplayName;
        private bool _DisplayNameSpecified;
        
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory=false)]
        public String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        
        /// <summary>
        /// Onboarding service specific config
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// Plain string: any text passes binding, and only Validate can report a value other than
        /// the one named above.
        /// </summary>
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// The resource_type should be set to OdsRunbookInvocationArtifactBatchRequest.
        /// </summary>
        [Parameter(Mandatory=false)]
        public String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// A value of 0 is ambiguous on its own. The flag makes an explicit -Revision 0 get copied
        /// while an omitted Revision does not.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        
        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is returned in responses; if it is included in requests, it is ignored.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private String _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }



        /// <summary>
        /// Builds one new model per call from bound parameters only, and then validates it before
        /// output.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookInvocationArtifactBatchRequest");

            OdsRunbookInvocationArtifactBatchRequest obj = new OdsRunbookInvocationArtifactBatchRequest();
            // Guards copy each bound parameter in turn. Members without a flag keep the model
            // constructor's values.
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_IsTransientSpecified) {
                obj.IsTransient = IsTransient;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }
            if (_InvocationPathsSpecified) {
                obj.InvocationPaths = InvocationPaths;
            }
            if (_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                obj.Children = Children;
            }
            if (_TagsSpecified) {
                obj.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }


            // Runs after all copies. A null or empty result means the request passes and is
            // emitted.
            IEnumerable<IValidationResult> valResults = obj.Validate();
            if ( valResults != null && valResults.Any() ) {
                // Writes a non-terminating InvalidArgument record for each result, carrying the
                // result as target object, so every failure is reported.
                foreach ( IValidationResult result in valResults )
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                // Thrown after all records are written, ending the call as a terminating error
                // with nothing emitted.
                throw new ArgumentException();
            }

            // The validated model is the cmdlet's only output.
            WriteObject(obj);
        }
    }
}
