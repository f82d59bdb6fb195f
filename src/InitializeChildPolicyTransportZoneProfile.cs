/*
 * Produces a validated ChildPolicyTransportZoneProfile from the parameters given to
 * Initialize-ChildPolicyTransportZoneProfile. Each setter keeps its value and raises a flag
 * recording that the caller supplied it. ProcessRecord creates the object, copies in the flagged
 * values one property at a time and asks the object to Validate itself. Only an object with no
 * validation results is written to the pipeline; otherwise the messages become errors and the
 * command ends with an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Builds a ChildPolicyTransportZoneProfile, validates it and writes it out; the specified
    /// parameter values are copied into the object.
    /// </summary>
    [Cmdlet("Initialize", "ChildPolicyTransportZoneProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTransportZoneProfile))]
    public class InitializeChildPolicyTransportZoneProfile : PSCmdlet
    {
        /// <summary>
        /// The Specified flag beside each field is raised only by the matching setter. It is what
        /// makes an explicitly passed null, empty string, 0 or $false reach the object, while an
        /// omitted parameter does not.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Declared as bool, not switch, so the caller must give a value, as in -MarkForOverride
        /// $true.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZoneProfile _PolicyTransportZoneProfile;
        private bool _PolicyTransportZoneProfileSpecified;

        /// <summary>
        /// With -Revision 0 the flag is raised and Revision becomes 0; without the parameter the
        /// object's own starting value stays.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Like MarkForOverride, this bool takes an explicit value; passing -MarkedForDelete $false
        /// still assigns false to the object.
        /// </summary>
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public String Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride { get { return _MarkForOverride; } set { _MarkForOverride = value; _MarkForOverrideSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter { get { return _RequestParameter; } set { _RequestParameter = value; _RequestParameterSpecified = true; } }

        [Parameter(Mandatory = false)]
        public String ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        /// <summary>
        /// Required by PowerShell before the command runs, and copied into the object built
        /// below.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZoneProfile PolicyTransportZoneProfile { get { return _PolicyTransportZoneProfile; } set { _PolicyTransportZoneProfile = value; _PolicyTransportZoneProfileSpecified = true; } }

        [Parameter(Mandatory = false)]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public String DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter(Mandatory = false)]
        public String Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete { get { return _MarkedForDelete; } set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; } }


        /// <summary>
        /// Each call constructs and validates a new object. Bound fields and flags stay on the
        /// cmdlet instance between calls and are never cleared here.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTransportZoneProfile");
            var converted = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTransportZoneProfile();
            if (_DescriptionSpecified)
            {
                converted.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                converted.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                converted.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                converted.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                converted.Self = Self;
            }
            // PolicyTransportZoneProfile is mandatory, so its flag is always raised by the time
            // this check runs.
            if (_PolicyTransportZoneProfileSpecified)
            {
                converted.PolicyTransportZoneProfile = PolicyTransportZoneProfile;
            }
            if (_RevisionSpecified)
            {
                converted.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                converted.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                converted.Id = Id;
            }
            if (_TagsSpecified)
            {
                converted.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                converted.MarkedForDelete = MarkedForDelete;
            }
            // Validate returning null or nothing at all means the object is accepted.
            IEnumerable<IValidationResult> valid = converted.Validate();
            if ((valid != null) && valid.Any())
            {
                foreach (IValidationResult res in valid)
                {
                    // One non-terminating InvalidArgument error is written per result, with an
                    // empty error id and the result object as target. Every message is therefore
                    // reported before the command stops.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, res));
                }
                // This exception without a message turns the failure into a terminating one, so
                // the invalid object is never written.
                throw new ArgumentException();
            }

            // Writes the single validated object as one pipeline item.
            WriteObject(converted);
        }
    }

} 
