/*
 * Turns the parameters given to Initialize-ChildSecurityFeatures into a ChildSecurityFeatures
 * object and emits it only if it passes its own validation. Each property setter pairs the stored
 * value with a Specified flag, and ProcessRecord reads those flags to decide which members to
 * assign, so a member the caller never named is left as the new object creates it.
 * SecurityFeatures is mandatory, and everything else is optional. Validation failures are all
 * reported as errors before a terminating exception, and nothing is written in that case.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// The cmdlet asks for no confirmation.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSecurityFeatures", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSecurityFeatures))]
    public class InitializeChildSecurityFeatures : PSCmdlet {

        /// <summary>
        /// The setter is the only place a flag is raised, and PowerShell calls it only for
        /// parameters present in the call, including ones given an explicit $null.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description; }
            set { 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Has a separate flag because false, the field's default, is also a legitimate value the
        /// caller may want assigned.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set { 
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory=false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set { 
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { 
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set { 
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Mandatory: binding fails or prompts when it is missing, so this flag is always set by
        /// the time ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory=true)]
        public SecurityFeatures SecurityFeatures {
            get { return _SecurityFeatures; }
            set { 
                _SecurityFeatures = value;
                _SecurityFeaturesSpecified = true;
            }
        }
        private SecurityFeatures _SecurityFeatures;
        private bool _SecurityFeaturesSpecified;

        /// <summary>
        /// An int cannot be null, so the flag alone tells -Revision 0 apart from no -Revision; only
        /// the first assigns 0 to the object.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get { return _Revision; }
            set { 
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { 
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory=false)]
        public string Id {
            get { return _Id; }
            set { 
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Tags is assigned from the caller's list without any check here; an empty list still
        /// counts as specified.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set { 
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { 
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Creates one new object per call and fills it from the flags set during parameter
        /// binding.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSecurityFeatures");
            var obj = new ChildSecurityFeatures();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            // Because of the mandatory binding, this guard always passes and SecurityFeatures is
            // always assigned.
            if (_SecurityFeaturesSpecified)
            {
                obj.SecurityFeatures = SecurityFeatures;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = MarkedForDelete;
            }
            // Validate sees the object only after all assignments; null or an empty sequence both
            // let it through to WriteObject.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each message gets its own ArgumentException inside an InvalidArgument error
                    // record, with the failing result attached as the target object.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Thrown after the loop so that all errors are written first; it stops the cmdlet
                // and skips WriteObject.
                throw new System.ArgumentException();
            }
            // The validated object goes to the pipeline as the declared OutputType.
            WriteObject(obj);
        }
    }
}
