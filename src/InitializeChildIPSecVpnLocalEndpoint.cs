/*
 * Creates a ChildIPSecVpnLocalEndpoint model from cmdlet parameters and sends it to the pipeline.
 * Setters store each value and set a paired Specified flag. ProcessRecord then copies only flagged
 * values onto a new model, so anything the caller omitted keeps the model's initial value. After
 * that, Validate runs: on failure, every message is written as an error and the cmdlet throws; on
 * success, the model is written out.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using bindingsModel = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Gives the command the name Initialize-ChildIPSecVpnLocalEndpoint; OutputType reports the
    /// ChildIPSecVpnLocalEndpoint type that the cmdlet emits.
    /// </summary>
    [Cmdlet("Initialize", "ChildIPSecVpnLocalEndpoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(bindingsModel.ChildIPSecVpnLocalEndpoint))]
    public class InitializeChildIPSecVpnLocalEndpoint : PSCmdlet
    {
        /// <summary>
        /// Every value field has a Specified flag that only its setter sets. This distinguishes
        /// "not passed" from a passed null, false or 0, which the copy step relies on.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private bindingsModel.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private bindingsModel.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private bindingsModel.IPSecVpnLocalEndpoint _IPSecVpnLocalEndpoint;
        private bool _IPSecVpnLocalEndpointSpecified;
        private List<bindingsModel.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// The parameter properties all follow this shape: PowerShell invokes the setter during
        /// binding, which saves the value and marks it as supplied.
        /// </summary>
        [Parameter(Mandatory = false)]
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

        [Parameter(Mandatory = false)]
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

        [Parameter(Mandatory = false)]
        public bindingsModel.PolicyRequestParameter RequestParameter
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

        [Parameter(Mandatory = false)]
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

        [Parameter(Mandatory = false)]
        public bindingsModel.SelfResourceLink Self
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

        [Parameter(Mandatory = false)]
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

        [Parameter(Mandatory = false)]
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

        [Parameter(Mandatory = false)]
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

        /// <summary>
        /// The only mandatory parameter; PowerShell refuses or prompts for a call lacking it, so
        /// its flag is set before ProcessRecord copies values.
        /// </summary>
        [Parameter(Mandatory = true)]
        public bindingsModel.IPSecVpnLocalEndpoint IPSecVpnLocalEndpoint
        {
            get
            {
                return _IPSecVpnLocalEndpoint;
            }

            set
            {
                _IPSecVpnLocalEndpoint = value;
                _IPSecVpnLocalEndpointSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<bindingsModel.Tag> Tags
        {
            get
            {
                return _Tags;
            }

            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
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
        /// Each call builds its own new model, copies flagged values onto it, validates it, and
        /// emits it only if validation passed.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This line is written only when debug output is enabled, for example with -Debug, and
            // names the type being constructed.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIPSecVpnLocalEndpoint");
            var model = new bindingsModel.ChildIPSecVpnLocalEndpoint();
            // Copying depends on the flag rather than the value, so an explicit null still
            // overwrites the model's value, while an omitted parameter does not.
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                model.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                model.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            // For example, -Revision 0 raises the flag and copies 0, while an omitted Revision
            // leaves the model's initial value untouched.
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }
            if (_IPSecVpnLocalEndpointSpecified)
            {
                model.IPSecVpnLocalEndpoint = IPSecVpnLocalEndpoint;
            }
            // An empty list passed as @() is still copied, because the setter ran and set the
            // flag.
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                model.MarkedForDelete = MarkedForDelete;
            }

            // Perform basic bindings validation of output object.
            var validationResult = model.Validate();
            // Validate may return null or an empty set, and either means the model is valid; the
            // null test prevents calling Any on null.
            if (validationResult != null && validationResult.Any())
            {
                // Every failure is reported before the cmdlet stops, giving the caller the full
                // list in one run.
                foreach (var v in validationResult)
                {
                    // Each failure becomes an InvalidArgument error record with an empty error ID,
                    // the failure message wrapped in an ArgumentException, and the validation
                    // result as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }

                // The exception ends the cmdlet once the errors have been written, so an invalid
                // model never reaches the pipeline.
                throw new ArgumentException();
            }

            // Only a model with no validation failures is written, as a single object, to the
            // output pipeline.
            WriteObject(model);
        }
    }
}
