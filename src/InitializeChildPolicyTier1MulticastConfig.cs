/*
 * Creates a ChildPolicyTier1MulticastConfig for each PolicyTier1MulticastConfig that is piped in
 * or passed by name, copying in every parameter the caller actually supplied. Setters record which
 * values were supplied through paired Specified flags. ProcessRecord reads those flags to decide
 * which properties to assign, then checks the object with its Validate method before writing it. A
 * validation failure yields one error per message, followed by an exception that ends the command.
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
    /// Builds a ChildPolicyTier1MulticastConfig, validates it and writes it out; each specified input
    /// value is copied into the object.
    /// </summary>
    [Cmdlet("Initialize", "ChildPolicyTier1MulticastConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTier1MulticastConfig))]
    public class InitializeChildPolicyTier1MulticastConfig : PSCmdlet
    {
        /// <summary>
        /// This field is bound from the pipeline as well as by name. With piped input, PowerShell
        /// rebinds it and raises its flag for each item before calling ProcessRecord.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyTier1MulticastConfig _PolicyTier1MulticastConfig;
        private bool _PolicyTier1MulticastConfigSpecified;

        /// <summary>
        /// The optional values below are bound once and kept for the whole run. With pipeline
        /// input, every emitted object therefore receives the same Description, Tags and other
        /// named values.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// A bool parameter rather than a switch, so a value must be given explicitly, for example
        /// -MarkForOverride $false.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// An explicit -Revision 0 raises the flag, so 0 is assigned rather than left at the
        /// object's starting value.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyTier1MulticastConfig PolicyTier1MulticastConfig { get { return _PolicyTier1MulticastConfig; } set { _PolicyTier1MulticastConfig = value; _PolicyTier1MulticastConfigSpecified = true; } }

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
        /// Runs once per piped item, or once in total when the value is given by name. Each call
        /// builds and emits a separate object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTier1MulticastConfig");
            var converted = new EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyTier1MulticastConfig();
            // Because the parameter is mandatory, this flag is already raised when ProcessRecord
            // runs.
            if (_PolicyTier1MulticastConfigSpecified)
            {
                converted.PolicyTier1MulticastConfig = PolicyTier1MulticastConfig;
            }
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
            // If Validate returns null or an empty sequence, the object counts as valid and goes
            // straight to WriteObject.
            IEnumerable<IValidationResult> valid = converted.Validate();
            if ((valid != null) && valid.Any())
            {
                foreach (IValidationResult res in valid)
                {
                    // Writes one InvalidArgument error per result, with an empty error id and the
                    // result as its target object. All messages are reported before anything
                    // stops.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, res));
                }
                // Throwing here ends the pipeline, so any items piped after an invalid one are not
                // processed and the invalid object is not emitted.
                throw new ArgumentException();
            }

            // Only objects that passed validation get here.
            WriteObject(converted);
        }
    }

} 
