/*
 * Gathers PowerShell parameters into an OdsRunbookInvocation model, validates it, and writes it to
 * the pipeline. Each property setter saves the value and marks a Specified flag. ProcessRecord
 * uses those flags to copy only the parameters the caller actually bound onto a new model.
 * RunbookPath is the only mandatory parameter, so PowerShell demands it before ProcessRecord runs.
 * Everything else is optional and otherwise left at the model's constructor defaults. When
 * Validate returns results, they are all written as error records and the call ends with an
 * exception instead of output.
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
    /// Invoked as Initialize-OdsRunbookInvocation. It never asks for confirmation, since
    /// ConfirmImpact is None and ShouldProcess is not called.
    /// </summary>
    [Cmdlet("Initialize","OdsRunbookInvocation", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(OdsRunbookInvocation))]
    public class InitializeOdsRunbookInvocation : PSCmdlet
    {
        /// <summary>
        /// Setting the property, even to $null, marks it specified. Nothing resets the flag
        /// afterwards.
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

        private String _TargetNode;
        private bool _TargetNodeSpecified;
        
        /// <summary>
        /// Target node path of the onboarding service. Runbook will be executed on this node.
        /// </summary>
        [Parameter(Mandatory=false)]
        public String TargetNode {
            get {
                return _TargetNode;
            }
            set {
                _TargetNode = value;
                _TargetNodeSpecified = true;
            }
        }

        /// <summary>
        /// -IsTransient:$false is copied as false, while omitting it leaves the model untouched.
        /// The backing field reads false in both cases, so the flag carries the difference.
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
        /// A bound list, even an empty one, is copied. An omitted Arguments parameter sends
        /// nothing, so the model keeps its own value.
        /// </summary>
        private List<UnboundedKeyValuePair> _Arguments;
        private bool _ArgumentsSpecified;
        
        /// <summary>
        /// List of String:String pairs, map key(name of the parameter) with value(given param value). Supports partial list. Not specified items will use default values if provided for them in runbook yaml.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<UnboundedKeyValuePair> Arguments {
            get {
                return _Arguments;
            }
            set {
                _Arguments = value;
                _ArgumentsSpecified = true;
            }
        }

        /// <summary>
        /// A string rather than an enum, so binding accepts any text; Validate is where a value
        /// outside the ones listed can first be reported.
        /// </summary>
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// Must be set to: OdsRunbookInvocation , OdsDynamicRunbookInvocation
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
        /// Mandatory: PowerShell requires a value for RunbookPath before ProcessRecord is called,
        /// so in ordinary use its flag is already true when the copies run.
        /// </summary>
        private String _RunbookPath;
        private bool _RunbookPathSpecified;
        
        /// <summary>
        /// Path to runbook to be executed
        /// </summary>
        [Parameter(Mandatory=true)]
        public String RunbookPath {
            get {
                return _RunbookPath;
            }
            set {
                _RunbookPath = value;
                _RunbookPathSpecified = true;
            }
        }

        /// <summary>
        /// Example: -Revision 0 and no Revision both leave the field at 0, but only the first sets
        /// the flag and is copied.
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
        /// Makes a new model per call, filling it only from parameters whose flags are set, then
        /// checks it before anything is written.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsRunbookInvocation");

            OdsRunbookInvocation obj = new OdsRunbookInvocation();
            // Each guard copies one bound parameter. Unbound members keep the constructor's value,
            // so the output reflects just what the caller named.
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_TargetNodeSpecified) {
                obj.TargetNode = TargetNode;
            }
            if (_IsTransientSpecified) {
                obj.IsTransient = IsTransient;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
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
            if (_ArgumentsSpecified) {
                obj.Arguments = Arguments;
            }
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_RunbookPathSpecified) {
                obj.RunbookPath = RunbookPath;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }


            // Called after every copy so the whole object is checked at once; a null or empty
            // result means it is accepted.
            IEnumerable<IValidationResult> valResults = obj.Validate();
            if ( valResults != null && valResults.Any() ) {
                // Both Any() and this loop enumerate the results. Each one is written as a
                // separate non-terminating InvalidArgument record with the result as target
                // object, so all problems surface together.
                foreach ( IValidationResult result in valResults )
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                // Thrown after the records; it makes the failure terminating and prevents the
                // invalid invocation object from being emitted.
                throw new ArgumentException();
            }

            // Only reached when validation found nothing; the finished model is written once.
            WriteObject(obj);
        }
    }
}
