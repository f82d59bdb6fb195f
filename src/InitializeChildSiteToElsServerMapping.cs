/*
 * Builds a ChildSiteToElsServerMapping model from PowerShell parameters and sends it down the
 * pipeline. Each parameter setter stores its value and raises a paired flag. ProcessRecord copies
 * onto a fresh model only the values whose flag is up. The finished model then validates itself:
 * if it reports any problem, each one is written as an error and the command throws; otherwise the
 * model is emitted.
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
    /// Create a model instance of ChildSiteToElsServerMapping
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSiteToElsServerMapping", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildSiteToElsServerMapping))]
    public class InitializeChildSiteToElsServerMapping : PSCmdlet
    {
        /// <summary>
        /// Fields come in pairs: the value and a Specified flag. The flag starts false and is set
        /// only by the property setter, which PowerShell calls only for parameters the caller
        /// supplied.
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
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SiteToElsServerMapping _SiteToElsServerMapping;
        private bool _SiteToElsServerMappingSpecified;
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
        /// This is a plain bool, not a switch, so the caller must give a value such as
        /// -MarkForOverride $false. That explicit false still raises the flag and is copied onto
        /// the model.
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
        /// Example: -Revision 0 stores 0 and raises the flag, so the model gets Revision 0.
        /// Omitting the parameter leaves the flag false and the model's own starting value
        /// untouched.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value;  _RevisionSpecified = true; }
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
        /// Mandatory, so PowerShell binds it before ProcessRecord runs, or prompts or fails binding
        /// instead. The later check on its flag therefore passes in a normal call.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SiteToElsServerMapping SiteToElsServerMapping
        {
            get { return _SiteToElsServerMapping; }
            set { _SiteToElsServerMapping = value;  _SiteToElsServerMappingSpecified = true; }
        }

        /// <summary>
        /// An empty list still counts as supplied and is assigned; only leaving out -Tags keeps the
        /// model's Tags as created.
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
        /// Runs once per input record. It builds a new ChildSiteToElsServerMapping from the bound
        /// parameters, validates it and writes it to the pipeline only if
        /// validation reports no problems.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is on, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSiteToElsServerMapping");
            EvteTo.Bindings.Nsx.Policy.Model.ChildSiteToElsServerMapping vAPIModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildSiteToElsServerMapping();
            // Copying only flagged values stops C# defaults such as null, false and 0 from
            // overwriting the model's own defaults for parameters the caller never gave.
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
            if (_DisplayNameSpecified)
            {
                vAPIModel.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                vAPIModel.Id = Id;
            }
            if (_SiteToElsServerMappingSpecified)
            {
                vAPIModel.SiteToElsServerMapping = SiteToElsServerMapping;
            }
            if (_TagsSpecified)
            {
                vAPIModel.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                vAPIModel.MarkedForDelete = MarkedForDelete;
            }

            // Runs after every assignment so it sees the complete object. A null result is handled
            // the same as an empty one, meaning no problems.
            var results = vAPIModel.Validate();
            if (results != null && results.Any())
            {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in results)
                {
                    // Writes one non-terminating error per problem, with category InvalidArgument
                    // and the validation result as target object, so all problems are reported
                    // rather than only the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // The argument-less throw turns the failure into a terminating error and keeps the
                // invalid model from reaching WriteObject.
                throw new ArgumentException();
            }

            // Reached only with a model that passed validation.
            WriteObject(vAPIModel);
        }

     }
}
