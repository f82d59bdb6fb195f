/*
 * Turns the bound parameters of one call into a ChildVpcSecurityProfile object, runs its Validate
 * method, and then either writes the object to the pipeline or reports every validation problem
 * and stops. State is shared through pairs of private fields: a setter stores the value and raises
 * the pair's Specified flag, and ProcessRecord reads the flags to decide which values to copy.
 * VpcSecurityProfile must be supplied. All other parameters are optional and, when left out, leave
 * the new object's defaults in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "ChildVpcSecurityProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVpcSecurityProfile))]
    public class InitializeChildVpcSecurityProfile : PSCmdlet
    {
        // Parameters for the cmdlet.
        private String _Description;
        /// <summary>
        /// _DescriptionSpecified and the other flags record whether binding ran a setter. Without
        /// them, a null or false field could not be told apart from an omitted parameter.
        /// </summary>
        private bool _DescriptionSpecified;
        private Boolean _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        private VpcSecurityProfile _VpcSecurityProfile;
        private bool _VpcSecurityProfileSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private Int32 _Revision;
        private bool _RevisionSpecified;
        private String _DisplayName;
        private bool _DisplayNameSpecified;
        private String _Id;
        private bool _IdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private Boolean _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        // Available for user access.
        [Parameter(
            Mandatory = false
        )]
        public String Description { 
            get => _Description;
            set {
                _Description = value;
                // The value and the flag are set together so the pair stays consistent. A setter
                // that skipped the flag would make ProcessRecord silently drop that parameter.
                _DescriptionSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public Boolean MarkForOverride { 
            get => _MarkForOverride;
            set {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public PolicyRequestParameter RequestParameter { 
            get => _RequestParameter;
            set {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public String ResourceType { 
            get => _ResourceType;
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
         }

        /// <summary>
        /// Because this is mandatory, PowerShell binding will not run ProcessRecord until a value
        /// is bound, and by then its flag is true.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public VpcSecurityProfile VpcSecurityProfile { 
            get => _VpcSecurityProfile;
            set {
                _VpcSecurityProfile = value;
                _VpcSecurityProfileSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public SelfResourceLink Self { 
            get => _Self;
            set {
                _Self = value;
                _SelfSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public Int32 Revision { 
            get => _Revision;
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public String DisplayName { 
            get => _DisplayName;
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public String Id { 
            get => _Id;
            set {
                _Id = value;
                _IdSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public List<Tag> Tags { 
            get => _Tags;
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public Boolean MarkedForDelete { 
            get => _MarkedForDelete;
            // Worked case: -MarkedForDelete $false stores false and sets the flag, so
            // ProcessRecord writes false onto the result explicitly instead of leaving the model's
            // default.
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
         }

        /// <summary>
        /// PowerShell calls this once parameters are bound. The object is built, checked and
        /// emitted only here, in that order.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSecurityProfile");
            ChildVpcSecurityProfile result = new ChildVpcSecurityProfile();
            // The copies are guarded one by one. A call with only -VpcSecurityProfile yields an
            // object on which this cmdlet assigned just that property.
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
            if (_VpcSecurityProfileSpecified) {
                result.VpcSecurityProfile = VpcSecurityProfile;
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
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                result.MarkedForDelete = MarkedForDelete;
            }

            // This checks the assembled object after all copies, so it sees the same values that
            // would be emitted.
            var validationResults = result.Validate();
            // Both null and an empty collection mean the object passed.
            if (validationResults != null && validationResults.Any()) { 
                foreach(IValidationResult e in validationResults) {
                    // Each problem gets one ErrorRecord, wrapping an ArgumentException with the
                    // validator's message and carrying the validation result as its target object.
                    // The error ID is left empty.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // The bare exception ends the call as a terminating error once the individual
                // records are out, so an invalid object never reaches the pipeline.
                throw new ArgumentException();
            }

            // This emits the validated object, the cmdlet's only output.
            WriteObject(result);
        }
    }
}
