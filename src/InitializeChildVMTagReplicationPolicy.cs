/*
 * Builds one ChildVMTagReplicationPolicy model from PowerShell parameters and writes it to the
 * pipeline. Each parameter property stores its value in a private field and raises a matching
 * Specified flag. ProcessRecord reads only those flags to decide which values to copy onto a
 * freshly constructed model. The filled model is then checked with its own Validate method. It is
 * emitted only when that check reports nothing; otherwise every finding becomes an error record
 * and the command stops.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed to PowerShell as Initialize-ChildVMTagReplicationPolicy. The OutputType attribute
    /// only advertises the result type to tooling and does not constrain what WriteObject sends.
    /// </summary>
    [Cmdlet("Initialize", "ChildVMTagReplicationPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVMTagReplicationPolicy))]
    public class InitializeChildVMTagReplicationPolicy : PSCmdlet
    {
        /// <summary>
        /// Each value field is paired with a Specified flag because the value alone cannot tell an
        /// omitted parameter from one passed as its default. For example, with -Revision 0 both
        /// _Revision and the unset case hold 0, and only the flag shows the caller asked for it.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified = false;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified = false;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        private int _Revision;
        private bool _RevisionSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        /// <summary>
        /// Backing field for the one mandatory parameter. Normal parameter binding sets it, and so
        /// its flag, before ProcessRecord runs.
        /// </summary>
        private VMTagReplicationPolicy _VMTagReplicationPolicy;
        private bool _VMTagReplicationPolicySpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        private List<Tag> _Tags;
        private bool _TagsSpecified = false;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified = false;
        [Parameter(Mandatory=false)]
        public string Description 
        { 
            get
            {
                return _Description;
            } 
            set
            { 
                // Any assignment counts as specified, even null or false, so -Description $null
                // later writes null onto the model instead of leaving the model's own default.
                _Description = value; 
                // The flag is set here and is never cleared anywhere in this class.
                _DescriptionSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public bool MarkForOverride 
        { 
            get
            {
                return _MarkForOverride;
            } 
            set
            { 
                _MarkForOverride = value; 
                _MarkForOverrideSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public PolicyRequestParameter RequestParameter 
        { 
            get
            {
                return _RequestParameter;
            } 
            set
            { 
                _RequestParameter = value; 
                _RequestParameterSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public string ResourceType 
        { 
            get
            {
                return _ResourceType;
            } 
            set
            { 
                _ResourceType = value; 
                _ResourceTypeSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self 
        { 
            get
            {
                return _Self;
            } 
            set
            { 
                _Self = value; 
                _SelfSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public int Revision 
        { 
            get
            {
                return _Revision;
            } 
            set
            { 
                _Revision = value; 
                _RevisionSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public string DisplayName 
        { 
            get
            {
                return _DisplayName;
            } 
            set
            { 
                _DisplayName = value; 
                _DisplayNameSpecified = true; 
            } 
        }
        /// <summary>
        /// Mandatory, so PowerShell prompts for a missing value or rejects the command before
        /// ProcessRecord is reached.
        /// </summary>
        [Parameter(Mandatory=true)]
        public VMTagReplicationPolicy VMTagReplicationPolicy 
        { 
            get
            {
                return _VMTagReplicationPolicy;
            } 
            set
            { 
                _VMTagReplicationPolicy = value; 
                _VMTagReplicationPolicySpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public string Id 
        { 
            get
            {
                return _Id;
            } 
            set
            { 
                _Id = value; 
                _IdSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public List<Tag> Tags 
        { 
            get
            {
                return _Tags;
            } 
            set
            { 
                // The field keeps the caller's list object itself, not a copy, so later changes
                // the caller makes to that list are visible through this property.
                _Tags = value; 
                _TagsSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete 
        { 
            get
            {
                return _MarkedForDelete;
            } 
            set
            { 
                _MarkedForDelete = value; 
                _MarkedForDeleteSpecified = true; 
            } 
        }

        /// <summary>
        /// No parameter here takes pipeline input, so a plain invocation reaches this method once
        /// and yields at most one model.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug.
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVMTagReplicationPolicy");
            // A new model is made for each call, so unspecified members keep whatever its
            // parameterless constructor gives them.
            var returnModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildVMTagReplicationPolicy();
            // Each guarded copy moves one parameter across only if its setter ran. With just
            // -VMTagReplicationPolicy and -DisplayName given, those two members are set and the
            // other nine stay at the model's defaults.
            if(_DescriptionSpecified)
            {
                returnModel.Description = Description;
            }
            if(_MarkForOverrideSpecified)
            {
                returnModel.MarkForOverride = MarkForOverride;
            }
            if(_RequestParameterSpecified)
            {
                returnModel.RequestParameter = RequestParameter;
            }
            if(_ResourceTypeSpecified)
            {
                returnModel.ResourceType = ResourceType;
            }
            if(_SelfSpecified)
            {
                returnModel.Self = Self;
            }
            if(_RevisionSpecified)
            {
                returnModel.Revision = Revision;
            }
            if(_DisplayNameSpecified)
            {
                returnModel.DisplayName = DisplayName;
            }
            if(_VMTagReplicationPolicySpecified)
            {
                returnModel.VMTagReplicationPolicy = VMTagReplicationPolicy;
            }
            if(_IdSpecified)
            {
                returnModel.Id = Id;
            }
            if(_TagsSpecified)
            {
                returnModel.Tags = Tags;
            }
            if(_MarkedForDeleteSpecified)
            {
                returnModel.MarkedForDelete = MarkedForDelete;
            }
            // Validation runs on the finished model, so it sees the defaults of omitted members as
            // well as the supplied values.
            IEnumerable<IValidationResult> validations = returnModel.Validate();
            // A null result is treated like an empty one and lets the model through.
            if(validations != null && validations.Any())
            {
                foreach(IValidationResult result in validations)
                {
                    // Each finding becomes a non-terminating error that carries its message, the
                    // InvalidArgument category and the finding itself as target object. This way
                    // the caller sees every problem, not just the first.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // This message-less exception is thrown only after all findings are written. It
                // ends the command, so an invalid model is not written to the pipeline.
                throw new System.ArgumentException();
            }
            else
            {
                // Reached only when validation reported no findings.
                WriteObject(returnModel);
            }
        }
    }
}
