/*
 * Creates a ChildVpcConnectivityProfile model from a required VpcConnectivityProfile and optional
 * common fields for PowerShell callers. Each property setter keeps its value in a field and sets a
 * paired Specified flag. The flags, not the values, decide what ProcessRecord transfers to the
 * model it constructs, so a parameter omitted by the caller never overwrites a model default. The
 * model is then validated. Findings are written as errors followed by a terminating exception;
 * otherwise the model is output.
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
    /// Exposed as Initialize-ChildVpcConnectivityProfile; OutputType is descriptive metadata and is
    /// not enforced.
    /// </summary>
    [Cmdlet("Initialize", "ChildVpcConnectivityProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVpcConnectivityProfile))]
    public class InitializeChildVpcConnectivityProfile : PSCmdlet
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
        /// <summary>
        /// Holds the mandatory profile. Its flag is set by normal binding before ProcessRecord
        /// runs.
        /// </summary>
        private VpcConnectivityProfile _VpcConnectivityProfile;
        private bool _VpcConnectivityProfileSpecified = false;
        private int _Revision;
        private bool _RevisionSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        private List<Tag> _Tags;
        private bool _TagsSpecified = false;
        /// <summary>
        /// Without its flag, a bool field could not show whether -MarkedForDelete:$false was passed
        /// or the switch was simply left out.
        /// </summary>
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified = false;
        /// <summary>
        /// Every parameter except VpcConnectivityProfile is optional. Those not passed keep the
        /// model's default value.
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
        /// <summary>
        /// Mandatory and named-only, so the caller must supply -VpcConnectivityProfile or answer
        /// PowerShell's prompt for it.
        /// </summary>
        [Parameter(Mandatory=true)]
        public VpcConnectivityProfile VpcConnectivityProfile 
        { 
            get
            {
                return _VpcConnectivityProfile;
            } 
            set
            { 
                // Any assignment, including null, stores the value and marks it specified. A null
                // profile therefore reaches the model as null.
                _VpcConnectivityProfile = value; 
                // The flag is set only here and is not cleared by anything in this class.
                _VpcConnectivityProfileSpecified = true; 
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
                // The field keeps the exact list passed in, so the model receives the caller's
                // list object rather than a new one.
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
        /// Per-record step. The model comes from its default constructor, takes every bound
        /// parameter, and must pass validation to be written.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written to the debug stream, which is shown only when debugging output is requested.
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcConnectivityProfile");
            // Being new for each call, the model carries no values from earlier invocations.
            var returnModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildVpcConnectivityProfile();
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
            // The mandatory profile is copied under the same flag guard as the optional fields.
            if(_VpcConnectivityProfileSpecified)
            {
                returnModel.VpcConnectivityProfile = VpcConnectivityProfile;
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
            // Validation happens once all copies are done, so it judges the final combination of
            // supplied values and defaults.
            IEnumerable<IValidationResult> validations = returnModel.Validate();
            // A null sequence from Validate is treated the same as an empty one, and the model is
            // accepted.
            if(validations != null && validations.Any())
            {
                foreach(IValidationResult result in validations)
                {
                    // Each finding becomes its own non-terminating error with category
                    // InvalidArgument, so the caller sees every message.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception ends the command after the errors are reported, and the
                // invalid model is discarded.
                throw new System.ArgumentException();
            }
            else
            {
                // Reached only when validation returned no findings.
                WriteObject(returnModel);
            }
        }
    }
}
