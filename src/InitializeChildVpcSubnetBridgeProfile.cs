/*
 * Produces a ChildVpcSubnetBridgeProfile object from PowerShell parameters, checks it with the
 * model's Validate method, and writes it to the pipeline. Parameters share state with
 * ProcessRecord through value fields paired with Specified flags. A setter marks its flag, and
 * ProcessRecord copies only marked values onto a new object so unset parameters keep the object's
 * defaults. VpcSubnetBridgeProfile is mandatory. If validation reports problems, each is written
 * as an error and an exception ends the call without output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "ChildVpcSubnetBridgeProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVpcSubnetBridgeProfile))]
    public class InitializeChildVpcSubnetBridgeProfile : PSCmdlet
    {
        // Parameters for the cmdlet.
        private String _Description;
        /// <summary>
        /// Every Specified flag stays false unless binding calls the matching setter, and
        /// ProcessRecord trusts the flag rather than testing the value for null or zero.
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
        private Int32 _Revision;
        private bool _RevisionSpecified;
        private String _DisplayName;
        private bool _DisplayNameSpecified;
        private VpcSubnetBridgeProfile _VpcSubnetBridgeProfile;
        /// <summary>
        /// This flag belongs to the mandatory parameter, so it is true on every run that reaches
        /// ProcessRecord.
        /// </summary>
        private bool _VpcSubnetBridgeProfileSpecified;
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

        /// <summary>
        /// Because this is mandatory, binding obtains a value before ProcessRecord runs. The other
        /// parameters are all optional.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public VpcSubnetBridgeProfile VpcSubnetBridgeProfile { 
            get => _VpcSubnetBridgeProfile;
            set {
                _VpcSubnetBridgeProfile = value;
                _VpcSubnetBridgeProfileSpecified = true;
            }
         }

        [Parameter(
            Mandatory = false
        )]
        public String Id { 
            get => _Id;
            set {
                _Id = value;
                // Example: -Id abc raises the flag, and ProcessRecord assigns "abc" to result.Id.
                // Without -Id the field stays null and is never copied.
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
                // Setting Tags to an empty list still raises the flag, so the empty list is
                // assigned instead of the result's default.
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
        /// This builds the object, validates it, and emits it in that order, because output must
        /// wait for a clean validation.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This message appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSubnetBridgeProfile");
            ChildVpcSubnetBridgeProfile result = new ChildVpcSubnetBridgeProfile();
            // The guarded copies mean the only properties this cmdlet assigns on the result are
            // those whose parameters were bound.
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
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            // The mandatory profile value is copied with the same flag check as the optional ones.
            if (_VpcSubnetBridgeProfileSpecified) {
                result.VpcSubnetBridgeProfile = VpcSubnetBridgeProfile;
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

            // The object is checked after all copies, and a null or empty result means it passed.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) { 
                foreach(IValidationResult e in validationResults) {
                    // Each problem is written as a separate non-terminating InvalidArgument
                    // record, carrying the validator's message and the validation result as its
                    // target object.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // After the records are written, this message-less exception turns the failure
                // into a terminating error and skips WriteObject.
                throw new ArgumentException();
            }

            // This emits the validated object, the only output of the call.
            WriteObject(result);
        }
    }
}
