/*
 * Produces a ChildVpc model that carries a required Vpc plus optional common fields, for use in
 * PowerShell scripts. Assigning any parameter records it in a Specified flag beside its backing
 * field. ProcessRecord consults those flags so that only parameters the caller actually passed
 * reach the new model. After the copy, the model validates itself. A clean result is written to
 * the pipeline, while any findings are written as errors before an exception ends the command.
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
    /// Invoked as Initialize-ChildVpc; the OutputType attribute is metadata for tooling only.
    /// </summary>
    [Cmdlet("Initialize", "ChildVpc", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVpc))]
    public class InitializeChildVpc : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified = false;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified = false;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified = false;
        /// <summary>
        /// Backing field for the mandatory Vpc parameter. Its flag pairs with it like every other
        /// field here.
        /// </summary>
        private Vpc _Vpc;
        private bool _VpcSpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        /// <summary>
        /// The flag matters most for value types: 0 and false are real inputs. Without it,
        /// -Revision 0 or -MarkedForDelete:$false could not be told apart from omission.
        /// </summary>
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
        /// <summary>
        /// Mandatory but not pipeline-bound, so it must be passed as -Vpc. A missing value makes
        /// PowerShell prompt or fail before ProcessRecord.
        /// </summary>
        [Parameter(Mandatory=true)]
        public Vpc Vpc 
        { 
            get
            {
                return _Vpc;
            } 
            set
            { 
                _Vpc = value; 
                // PowerShell's binder calls a setter only for parameters present on the command,
                // which is what makes each flag meaningful.
                _VpcSpecified = true; 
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
                // Holds the caller's list as it is. An empty list still counts as specified and is
                // copied, unlike an omitted -Tags.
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
        /// Without pipeline input, PowerShell calls this once, yielding at most one ChildVpc.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpc");
            // A fresh model, so members for omitted parameters stay at its constructor defaults.
            var returnModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildVpc();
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
            // Vpc is copied under the same flag guard as the optional fields, even though binding
            // has already required it.
            if(_VpcSpecified)
            {
                returnModel.Vpc = Vpc;
            }
            if(_ResourceTypeSpecified)
            {
                // Copied verbatim when given. This method does no checking of its own beyond the
                // Validate call below.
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
            // Validation runs once, on the complete model after all copies, so its checks see the
            // final combination of values.
            IEnumerable<IValidationResult> validations = returnModel.Validate();
            // The null test treats a Validate call that returns nothing at all as success.
            if(validations != null && validations.Any())
            {
                foreach(IValidationResult result in validations)
                {
                    // Every finding is written, not only the first, each with category
                    // InvalidArgument and the finding as target object.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // A plain ArgumentException with no message; the detail lives in the error records
                // written just above.
                throw new System.ArgumentException();
            }
            else
            {
                // Only a model with zero findings reaches the pipeline.
                WriteObject(returnModel);
            }
        }
    }
}
