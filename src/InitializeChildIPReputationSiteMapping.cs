/*
 * Turns parameters into a ChildIPReputationSiteMapping model, accepting the wrapped
 * IPReputationSiteMapping from the pipeline. Setters record both a value and a Specified flag.
 * ProcessRecord then builds a new model per input object, copying only the flagged values. It
 * validates the model and either reports every failure and throws, or writes the model out.
 * Parameters given on the command line stay bound across pipeline items, so every emitted model
 * shares them, while the mapping itself changes with each input.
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
    /// Registers the command as Initialize-ChildIPReputationSiteMapping; OutputType advertises the
    /// emitted ChildIPReputationSiteMapping type to tooling.
    /// </summary>
    [Cmdlet("Initialize", "ChildIPReputationSiteMapping", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(bindingsModel.ChildIPReputationSiteMapping))]
    public class InitializeChildIPReputationSiteMapping : PSCmdlet
    {
        /// <summary>
        /// The paired bool beside each field records whether the matching setter ran. Without it,
        /// an int of 0 or a bool of false from the caller would look the same as no value at all.
        /// </summary>
        private bindingsModel.IPReputationSiteMapping _IPReputationSiteMapping;
        private bool _IPReputationSiteMappingSpecified;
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
        private List<bindingsModel.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Because this parameter takes pipeline input, piping three mappings runs ProcessRecord
        /// three times. The setter runs before each call and re-marks the flag, and each call
        /// yields a separate model.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public bindingsModel.IPReputationSiteMapping IPReputationSiteMapping
        {
            get
            {
                return _IPReputationSiteMapping;
            }

            set
            {
                _IPReputationSiteMapping = value;
                _IPReputationSiteMappingSpecified = true;
            }
        }

        /// <summary>
        /// The remaining properties match this pattern: the getter returns the field, and the
        /// setter stores the value and flags it as specified during binding.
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
        /// A fresh model is built for each record, so models emitted for different pipeline items
        /// are distinct objects, even though they receive the same command-line parameter values.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug output appears only when enabled, for example with -Debug, and names the
            // binding type being built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIPReputationSiteMapping");
            var model = new bindingsModel.ChildIPReputationSiteMapping();
            // Only values whose setter actually ran are copied; anything unflagged keeps the
            // model's initial value.
            if (_IPReputationSiteMappingSpecified)
            {
                model.IPReputationSiteMapping = IPReputationSiteMapping;
            }
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            // Passing -MarkForOverride:$false still copies false, because the test is on the flag
            // and not on the value.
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
            // Passing an empty list such as @() still assigns Tags, since the setter ran and
            // raised the flag.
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
            // A null result and an empty one both mean the model passed; checking null first keeps
            // Any from running on null.
            if (validationResult != null && validationResult.Any())
            {
                // Every failure is reported before the cmdlet stops, so one run lists all problems
                // with the current model.
                foreach (var v in validationResult)
                {
                    // Each failure becomes its own InvalidArgument error record, with an empty
                    // error ID and the validation result as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }

                // The message-less exception stops the cmdlet after the errors are written, so an
                // invalid model is never emitted and later pipeline items are not processed.
                throw new ArgumentException();
            }

            // Only a model with no validation failures reaches this point and is written to the
            // output pipeline.
            WriteObject(model);
        }
    }
}
