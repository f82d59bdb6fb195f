/*
 * Turns a VniPoolConfig, given as an argument or piped in, into a ChildVniPoolConfig model that
 * holds it alongside the common policy fields. Property setters store each value and set a
 * per-parameter Specified flag. ProcessRecord constructs a new model, copies across only flagged
 * values and validates the result. It then either writes the model out or reports each validation
 * failure and stops. Because VniPoolConfig accepts pipeline input, that sequence repeats for each
 * piped object while the other parameters, bound once, stay the same.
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
    /// Published as Initialize-ChildVniPoolConfig. ConfirmImpact.None, together with the absence of
    /// any ShouldProcess call, means no confirmation prompt is involved.
    /// </summary>
    [Cmdlet("Initialize", "ChildVniPoolConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVniPoolConfig))]
    public class InitializeChildVniPoolConfig : PSCmdlet
    {
        /// <summary>
        /// Rebound for each piped object, so when ProcessRecord runs it holds the current record.
        /// </summary>
        private VniPoolConfig _VniPoolConfig;
        /// <summary>
        /// Once set, this flag is not reset between records; each new pipeline object simply
        /// overwrites the field it guards.
        /// </summary>
        private bool _VniPoolConfigSpecified = false;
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
        private string _Id;
        private bool _IdSpecified = false;
        private List<Tag> _Tags;
        private bool _TagsSpecified = false;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified = false;
        /// <summary>
        /// ValueFromPipeline lets objects be piped in. For example, with $a, $b |
        /// Initialize-ChildVniPoolConfig -DisplayName x, ProcessRecord runs twice and emits two
        /// models that share DisplayName x.
        /// </summary>
        [Parameter(Mandatory=true,ValueFromPipeline=true)]
        public VniPoolConfig VniPoolConfig 
        { 
            get
            {
                return _VniPoolConfig;
            } 
            set
            { 
                _VniPoolConfig = value; 
                _VniPoolConfigSpecified = true; 
            } 
        }
        [Parameter(Mandatory=false)]
        public string Description 
        { 
            get
            {
                return _Description;
            } 
            set
            { 
                // An explicit null still sets the flag, so the model gets null rather than its
                // default description.
                _Description = value; 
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
                // An int cannot be absent, hence the flag: -Revision 0 copies 0, while omitting
                // the parameter leaves the model's own default.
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
                // Stores the caller's list reference. With piped input, that same list is handed
                // to every model built during the run.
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
        /// Called once per piped VniPoolConfig, or once when the value comes as an argument. Each
        /// call builds an independent model.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVniPoolConfig");
            // Created inside the method so that nothing assigned to an earlier record's model
            // carries into the next.
            var returnModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildVniPoolConfig();
            // Under normal binding this flag is already true here, since the parameter is
            // mandatory.
            if(_VniPoolConfigSpecified)
            {
                returnModel.VniPoolConfig = VniPoolConfig;
            }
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
            // Checking happens per record. A bad piped object therefore stops the run after the
            // earlier valid ones have already been written.
            IEnumerable<IValidationResult> validations = returnModel.Validate();
            // A null from Validate counts as no findings.
            if(validations != null && validations.Any())
            {
                foreach(IValidationResult result in validations)
                {
                    // The error id is empty; the failing validation result travels with the record
                    // as its target object for inspection.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing from ProcessRecord terminates the command, so any remaining piped
                // objects are not processed.
                throw new System.ArgumentException();
            }
            else
            {
                // Emitted immediately, so downstream commands receive each valid model as its
                // record is processed.
                WriteObject(returnModel);
            }
        }
    }
}
