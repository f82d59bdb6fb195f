/*
 * Implements a pipeline-friendly cmdlet that wraps StaticARPConfig input in ChildStaticARPConfig
 * models. StaticARPConfig can be bound from each pipeline input object, while the other parameters
 * are bound once and flagged as specified by their setters. For every input record, ProcessRecord
 * builds a new model from the flagged values and validates it. It then emits the model, or reports
 * errors and throws.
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
    /// Create a model instance of ChildStaticARPConfig
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildStaticARPConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildStaticARPConfig))]
    public class InitializeChildStaticARPConfig : PSCmdlet
    {
        /// <summary>
        /// Rebound for each pipeline object. Its flag, like every other flag here, is never
        /// cleared, so it stays true once set.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.StaticARPConfig _StaticARPConfig;
        private bool _StaticARPConfigSpecified;
        /// <summary>
        /// The remaining value and flag pairs are bound from named parameters before the first
        /// record and then reused for every record.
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
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Example: piping three StaticARPConfig objects with -DisplayName x runs ProcessRecord
        /// three times. That yields three models, each with its own StaticARPConfig and DisplayName
        /// x.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.StaticARPConfig StaticARPConfig
        {
            get { return _StaticARPConfig; }
            set { _StaticARPConfig = value;  _StaticARPConfigSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value;  _DescriptionSpecified = true; }
        }

        /// <summary>
        /// Bool, not switch: -MarkForOverride $false is a supplied value and is copied.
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
        /// -Revision 0 raises the flag and assigns 0, while omitting it assigns nothing, though
        /// both leave the field at 0.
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
        /// An empty list passed as -Tags is still assigned to each model built.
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
        /// Called once per pipeline input object, or once when the config is passed by name. Every
        /// model gets the same non-pipeline parameter values.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written to the debug stream for each record when debugging is on.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildStaticARPConfig");
            // A new instance per record keeps outputs from overwriting one another.
            EvteTo.Bindings.Nsx.Policy.Model.ChildStaticARPConfig vAPIModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildStaticARPConfig();
            // Each copy is guarded, so omitted parameters leave the model's own defaults instead
            // of null, false or 0.
            if (_StaticARPConfigSpecified)
            {
                vAPIModel.StaticARPConfig = StaticARPConfig;
            }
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
            if (_TagsSpecified)
            {
                vAPIModel.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                vAPIModel.MarkedForDelete = MarkedForDelete;
            }

            // Validation happens per record, after the model is complete; null or empty results
            // mean it passed.
            var results = vAPIModel.Validate();
            if (results != null && results.Any())
            {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in results)
                {
                    // Each problem becomes an InvalidArgument error with the result as target
                    // object, and all are written before stopping.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // The throw is a terminating error, so one invalid input ends the whole command
                // and later pipeline objects are not processed.
                throw new ArgumentException();
            }

            // One validated model is emitted per input record.
            WriteObject(vAPIModel);
        }

     }
}
