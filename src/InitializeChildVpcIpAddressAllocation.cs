/*
 * Builds one ChildVpcIpAddressAllocation object from the parameters of a single PowerShell call,
 * checks it with the object's own Validate method, and writes it to the pipeline. Each parameter
 * is backed by a value field and a matching Specified flag. The property setter fills both, and
 * ProcessRecord later copies only the flagged values onto a fresh object, so omitted parameters
 * keep the object's own defaults. If validation reports problems, each one goes to the error
 * stream and the call ends with an exception instead of output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "ChildVpcIpAddressAllocation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVpcIpAddressAllocation))]
    public class InitializeChildVpcIpAddressAllocation : PSCmdlet
    {
        // Parameters for the cmdlet.
        private String _Description;
        /// <summary>
        /// Each flag starts false and only the matching setter raises it. ProcessRecord checks the
        /// flag, not the value, because a null, false or 0 field cannot tell an omitted parameter
        /// from one given that value.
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
        private String _Id;
        private bool _IdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private Boolean _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        private VpcIpAddressAllocation _VpcIpAddressAllocation;
        private bool _VpcIpAddressAllocationSpecified;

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
            // This is a Boolean rather than a switch, so it needs an explicit value such as
            // -MarkForOverride $false. Even $false raises the flag, so false is copied onto the
            // result.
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
            // Example: -Revision 0 stores 0 and sets the flag, so ProcessRecord writes 0 onto the
            // result. Leaving Revision out keeps the flag false and the result's Revision
            // unassigned by this cmdlet.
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
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
         }

        /// <summary>
        /// This is the one mandatory parameter. PowerShell binding must obtain a value before
        /// ProcessRecord runs, so its flag is already set there.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public VpcIpAddressAllocation VpcIpAddressAllocation { 
            get => _VpcIpAddressAllocation;
            set {
                _VpcIpAddressAllocation = value;
                _VpcIpAddressAllocationSpecified = true;
            }
         }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcIpAddressAllocation");
            ChildVpcIpAddressAllocation result = new ChildVpcIpAddressAllocation();
            // Each guarded block copies one bound parameter and skips the rest. An omitted
            // parameter therefore never overwrites the model's default with this cmdlet's field
            // default.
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
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                result.MarkedForDelete = MarkedForDelete;
            }
            if (_VpcIpAddressAllocationSpecified) {
                result.VpcIpAddressAllocation = VpcIpAddressAllocation;
            }

            // Validation runs after every flagged value is copied, so it checks exactly the object
            // that would be emitted. A null or empty result counts as success.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) { 
                foreach(IValidationResult e in validationResults) {
                    // Each problem becomes its own non-terminating error record with category
                    // InvalidArgument. It carries the validator's message as the exception text
                    // and the validation result as the target object, so every failure is
                    // reported, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // The throw comes after all records are written and turns the failure into a
                // terminating error. The exception has no message of its own, and WriteObject is
                // never reached.
                throw new ArgumentException();
            }

            // This is reached only when validation found nothing, and it emits the single built
            // object.
            WriteObject(result);
        }
    }
}
