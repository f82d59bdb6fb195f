/*
 * Fills a new ChildPolicyTransportZone from the parameters of Initialize-ChildPolicyTransportZone
 * and emits it after validation. Property setters store each value and mark it as supplied.
 * ProcessRecord assigns only the marked values, so unnamed parameters leave the object's
 * properties as constructed. The object's Validate results decide the outcome: any result produces
 * error records and an exception, and no result lets the object through.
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
    /// Builds a ChildPolicyTransportZone, validates it and writes it out.
    /// </summary>
    [Cmdlet("Initialize", "ChildPolicyTransportZone", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTransportZone))]
    public class InitializeChildPolicyTransportZone : PSCmdlet
    {
        /// <summary>
        /// Every value field has a Specified partner set only by its setter. That partner, not the
        /// value itself, decides whether the value is copied, so explicit null, 0 or $false inputs
        /// still reach the object.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Being a bool and not a switch, this needs an argument on the command line, as in
        /// -MarkForOverride $true.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone _PolicyTransportZone;
        private bool _PolicyTransportZoneSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Passing -Revision 0 marks the value as supplied, so the object's Revision is set to 0
        /// rather than left untouched.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Passing -Tags $null raises the flag, so null is assigned to the object's Tags.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public String Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride { get { return _MarkForOverride; } set { _MarkForOverride = value; _MarkForOverrideSpecified = true; } }

        /// <summary>
        /// PowerShell rejects the call when this is missing.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZone PolicyTransportZone { get { return _PolicyTransportZone; } set { _PolicyTransportZone = value; _PolicyTransportZoneSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter { get { return _RequestParameter; } set { _RequestParameter = value; _RequestParameterSpecified = true; } }

        [Parameter(Mandatory = false)]
        public String ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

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
        /// A new object is built on every call, while the bound fields and flags persist on the
        /// cmdlet and are not reset here.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTransportZone");
            var converted = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTransportZone();
            if (_DescriptionSpecified)
            {
                converted.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                converted.MarkForOverride = MarkForOverride;
            }
            // The parameter is mandatory, so by this point the flag has been raised by binding.
            if (_PolicyTransportZoneSpecified)
            {
                converted.PolicyTransportZone = PolicyTransportZone;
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
            // Either null or an empty sequence from Validate is treated as success.
            IEnumerable<IValidationResult> valid = converted.Validate();
            if ((valid != null) && valid.Any())
            {
                foreach (IValidationResult res in valid)
                {
                    // Each result is reported as a separate InvalidArgument error with an empty
                    // id, carrying the result object as target data.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, res));
                }
                // The exception has no message of its own and stops the command after the
                // individual errors; nothing is written to the output.
                throw new ArgumentException();
            }

            // Emitted only when Validate found no problems.
            WriteObject(converted);
        }
    }

} 
