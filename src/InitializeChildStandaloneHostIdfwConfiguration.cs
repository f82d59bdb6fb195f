/*
 * Supplies a cmdlet that assembles a ChildStandaloneHostIdfwConfiguration. It requires a
 * StandaloneHostIdfwConfiguration and accepts common fields such as Id, DisplayName, Tags and
 * Revision. Setters note which parameters the caller gave, and ProcessRecord uses those notes to
 * fill a new model. It then runs the model's Validate and either emits the object or reports the
 * problems and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Create a model instance of ChildStandaloneHostIdfwConfiguration
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildStandaloneHostIdfwConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildStandaloneHostIdfwConfiguration))]
    public class InitializeChildStandaloneHostIdfwConfiguration : PSCmdlet
    {
        /// <summary>
        /// Each field has a Specified partner. PowerShell runs a setter only for a parameter the
        /// caller supplied, so the partner flag records presence, not value.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Filled by the mandatory parameter below; it becomes the nested configuration of the
        /// output model.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.StandaloneHostIdfwConfiguration _StandaloneHostIdfwConfiguration;
        private bool _StandaloneHostIdfwConfigurationSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value;  _DescriptionSpecified = true; }
        }

        /// <summary>
        /// A bool parameter needs an argument, and an explicit $false is copied just like $true.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride; }
            set { _MarkForOverride = value;  _MarkForOverrideSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter; }
            set { _RequestParameter = value;  _RequestParameterSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value;  _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value;  _SelfSpecified = true; }
        }

        /// <summary>
        /// Because 0 is also the field's default, -Revision 0 and an omitted -Revision differ only
        /// in _RevisionSpecified. The first assigns 0 to the model; the second assigns nothing.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value;  _RevisionSpecified = true; }
        }

        /// <summary>
        /// Mandatory: the call cannot reach ProcessRecord until PowerShell has bound a value here.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.StandaloneHostIdfwConfiguration StandaloneHostIdfwConfiguration
        {
            get { return _StandaloneHostIdfwConfiguration; }
            set { _StandaloneHostIdfwConfiguration = value;  _StandaloneHostIdfwConfigurationSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value;  _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value;  _IdSpecified = true; }
        }

        /// <summary>
        /// Supplying -Tags, even with an empty list, marks it as specified and causes assignment.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value;  _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set { _MarkedForDelete = value;  _MarkedForDeleteSpecified = true; }
        }

        /// <summary>
        /// Translates the bound parameters into one new model, validates it and writes it. No
        /// parameter accepts pipeline input, so a plain call runs this once.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Appears only when the debug stream is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildStandaloneHostIdfwConfiguration");
            EvteTo.Bindings.Nsx.Policy.Model.ChildStandaloneHostIdfwConfiguration vAPIModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildStandaloneHostIdfwConfiguration();
            // Every property is set under its flag, so omitted parameters leave the model's own
            // defaults in place rather than C# defaults.
            if (_DescriptionSpecified)
            {
                vAPIModel.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                vAPIModel.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                vAPIModel.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                vAPIModel.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                vAPIModel.Self = Self;
            }
            if (_RevisionSpecified)
            {
                vAPIModel.Revision = Revision;
            }
            // Expected to be true in every normal call, since the parameter is mandatory.
            if (_StandaloneHostIdfwConfigurationSpecified)
            {
                vAPIModel.StandaloneHostIdfwConfiguration = StandaloneHostIdfwConfiguration;
            }
            if (_DisplayNameSpecified)
            {
                vAPIModel.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                vAPIModel.Id = Id;
            }
            if (_TagsSpecified)
            {
                vAPIModel.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                vAPIModel.MarkedForDelete = MarkedForDelete;
            }

            // Validate runs on the fully built model; a null return is treated like an empty one.
            var results = vAPIModel.Validate();
            if (results != null && results.Any())
            {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in results)
                {
                    // Writes one InvalidArgument error per result, each carrying the result as its
                    // target object, so every problem is listed.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // Thrown after all errors are written, so none is lost. It ends the command and
                // the model is not output.
                throw new ArgumentException();
            }

            // Only validated models get here.
            WriteObject(vAPIModel);
        }

     }
}
