/*
 * Assembles a ChildVpcSubnet object from the parameters of one PowerShell call, validates it, and
 * writes it out. The cmdlet keeps a value field and a Specified flag for each parameter. Setters
 * fill both, and ProcessRecord uses only the flags to choose which values to copy onto a new
 * object. VpcSubnet is required. If the object's Validate method reports anything, every problem
 * becomes an error record and the call ends with an exception, with no object written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "ChildVpcSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildVpcSubnet))]
    public class InitializeChildVpcSubnet : PSCmdlet
    {
        // Parameters for the cmdlet.
        private String _Description;
        /// <summary>
        /// The flag pairs separate "not passed" from "passed a default-looking value". Without
        /// them, a false or 0 argument would be indistinguishable from leaving the parameter out.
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
        private VpcSubnet _VpcSubnet;
        private bool _VpcSubnetSpecified;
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
                // This is a plain Boolean parameter, so callers write -MarkForOverride $true or
                // $false. Either value raises the flag and is copied onto the result.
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

        /// <summary>
        /// This is the single mandatory parameter. PowerShell must bind a value before
        /// ProcessRecord runs, which guarantees its flag is set there.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public VpcSubnet VpcSubnet { 
            get => _VpcSubnet;
            set {
                _VpcSubnet = value;
                _VpcSubnetSpecified = true;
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
                // Example: -DisplayName "" raises the flag, so ProcessRecord assigns the empty
                // string. Omitting -DisplayName leaves the result's DisplayName as the model sets
                // it.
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
        /// This is the only place the object is created, so one call produces at most one
        /// ChildVpcSubnet.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildVpcSubnet");
            ChildVpcSubnet result = new ChildVpcSubnet();
            // Each property is copied under its own flag, so the result carries exactly the
            // parameters the caller bound.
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
            if (_VpcSubnetSpecified) {
                result.VpcSubnet = VpcSubnet;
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

            // Validation sees the object only after all copies are done.
            var validationResults = result.Validate();
            // A null return and an empty collection are both treated as valid.
            if (validationResults != null && validationResults.Any()) { 
                foreach(IValidationResult e in validationResults) {
                    // Each validation result yields its own InvalidArgument error record. The
                    // validator's message becomes the exception text and the result becomes the
                    // target object, so no failure is hidden behind another.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // This terminating exception follows the per-problem records and has no message
                // itself. It stops the call before WriteObject, so no invalid object is emitted.
                throw new ArgumentException();
            }

            // This writes the validated ChildVpcSubnet to the pipeline.
            WriteObject(result);
        }
    }
}
