/*
 * Assembles a ChildVpcAttachment model from a required VpcAttachment and optional common fields,
 * then hands it to the pipeline. Every parameter setter saves its value and marks a Specified
 * flag. ProcessRecord relies on those flags to copy only what the caller supplied onto a newly
 * constructed model. The model's own Validate decides the outcome. With no findings the model is
 * written. Otherwise each finding is reported as an error, and an exception ends the command
 * without output.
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
    /// Available as Initialize-ChildVpcAttachment; ConfirmImpact.None means no confirmation prompt
    /// is tied to this command.
    /// </summary>
    [Cmdlet("Initialize", "ChildVpcAttachment", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVpcAttachment))]
    public class InitializeChildVpcAttachment : PSCmdlet
    {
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
        /// Backing field for the mandatory attachment parameter; it is copied onto the model under
        /// its flag like the rest.
        /// </summary>
        private VpcAttachment _VpcAttachment;
        private bool _VpcAttachmentSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        private List<Tag> _Tags;
        private bool _TagsSpecified = false;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified = false;
        /// <summary>
        /// Optional, like every parameter except VpcAttachment. An omitted parameter leaves the
        /// matching model member at its constructor default.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description 
        { 
            get
            {
                return _Description;
            } 
            set
            { 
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
                _Revision = value; 
                // Needed because an int field reads 0 both when unset and after -Revision 0. Only
                // this flag makes the second case reach the model.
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
        /// Mandatory, so the binder guarantees a value, or prompts for one, before ProcessRecord
        /// runs; it is not accepted from the pipeline.
        /// </summary>
        [Parameter(Mandatory=true)]
        public VpcAttachment VpcAttachment 
        { 
            get
            {
                return _VpcAttachment;
            } 
            set
            { 
                _VpcAttachment = value; 
                _VpcAttachmentSpecified = true; 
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
                // Keeps the caller's list reference, so edits to that list after binding show
                // through this property.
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
        /// Runs once for a normal call with no piped input and builds a single model.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Visible only when the debug stream is shown, for example with -Debug.
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcAttachment");
            // Constructed fresh here, so its defaults fill every member whose flag is still false.
            var returnModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildVpcAttachment();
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
            // Copies the attachment only because its flag is set. For example, a call giving just
            // -VpcAttachment and -Id sets those two members and leaves the other nine at their
            // defaults.
            if(_VpcAttachmentSpecified)
            {
                returnModel.VpcAttachment = VpcAttachment;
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
            // Validate sees supplied values and defaults together, so a required member left at
            // its default can still produce a finding.
            IEnumerable<IValidationResult> validations = returnModel.Validate();
            // Any() checks for at least one finding; a null or empty sequence sends control to the
            // output branch.
            if(validations != null && validations.Any())
            {
                foreach(IValidationResult result in validations)
                {
                    // Non-terminating error per finding, with an empty error id and the finding
                    // attached as target object.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Raised only after all findings are written; it terminates the command so the
                // invalid model is not emitted.
                throw new System.ArgumentException();
            }
            else
            {
                // Writes the validated model as this command's only output.
                WriteObject(returnModel);
            }
        }
    }
}
