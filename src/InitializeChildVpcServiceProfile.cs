/*
 * Creates a ChildVpcServiceProfile object from PowerShell parameters, validates it, and emits it.
 * Every parameter property writes into a private field and flips a companion Specified flag.
 * ProcessRecord copies a value onto a new object only when its flag is set, then asks the object
 * to validate itself. The VpcServiceProfile parameter is mandatory. If validation returns any
 * result, the messages are written as errors and an exception stops the call before any output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "ChildVpcServiceProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVpcServiceProfile))]
    public class InitializeChildVpcServiceProfile : PSCmdlet
    {
        // Parameters for the cmdlet.
        private String _Description;
        /// <summary>
        /// Each Specified flag is false until its setter runs. The flags are the only record of
        /// which parameters the caller actually passed.
        /// </summary>
        private bool _DescriptionSpecified;
        private Boolean _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private VpcServiceProfile _VpcServiceProfile;
        private bool _VpcServiceProfileSpecified;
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
                // Raising the flag here means that even an explicitly passed null object for
                // -RequestParameter is copied onto the result, rather than treated as absent.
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

        /// <summary>
        /// This is mandatory, so binding supplies it before ProcessRecord runs. The other
        /// parameters may all be left out.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public VpcServiceProfile VpcServiceProfile { 
            get => _VpcServiceProfile;
            set {
                _VpcServiceProfile = value;
                _VpcServiceProfileSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public Int32 Revision { 
            get => _Revision;
            // Example: -Revision 5 stores 5 and sets the flag, and ProcessRecord then assigns
            // result.Revision = 5. Without -Revision the Int32 field stays 0 but is never copied.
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
                // Passing an empty list still raises the flag, so ProcessRecord assigns that empty
                // list to result.Tags instead of leaving the default.
                _Tags = value;
                _TagsSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public Boolean MarkedForDelete { 
            get => _MarkedForDelete;
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
         }

        /// <summary>
        /// This method runs after binding and builds, validates and emits the object in that order.
        /// Validation needs every copy done first.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcServiceProfile");
            ChildVpcServiceProfile result = new ChildVpcServiceProfile();
            // Only flagged values are copied, so field defaults such as false or 0 never reach the
            // object for parameters the caller omitted.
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
            if (_VpcServiceProfileSpecified) {
                result.VpcServiceProfile = VpcServiceProfile;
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

            // The object checks itself once it is fully populated. A null or empty result means no
            // problems.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) { 
                foreach(IValidationResult e in validationResults) {
                    // One non-terminating InvalidArgument record is written per problem, with the
                    // validator's message and the validation result attached as the target, so the
                    // caller sees every failure.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // Throwing after the loop keeps all messages in the error stream while still
                // ending the call as a terminating error. The exception itself carries no text.
                throw new ArgumentException();
            }

            // This runs only when validation passed, and it writes the one object to the pipeline.
            WriteObject(result);
        }
    }
}
