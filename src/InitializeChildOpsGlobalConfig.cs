/*
 * Builds a ChildOpsGlobalConfig model object from PowerShell cmdlet parameters and writes it to
 * the pipeline. Setters record both the value and a Specified flag. ProcessRecord copies just the
 * flagged values, including the required OpsGlobalConfig, onto a new object. The object is
 * validated: failures are reported as errors and end the record, and a passing object is emitted.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Declares the command Initialize-ChildOpsGlobalConfig with no confirmation impact and
    /// ChildOpsGlobalConfig as its output.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildOpsGlobalConfig",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildOpsGlobalConfig))]
    public class InitializeChildOpsGlobalConfig : PSCmdlet
    {
        /// <summary>
        /// The same field-plus-flag pair repeats for every parameter, so an omitted parameter
        /// leaves the matching property unassigned.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        /// <summary>
        /// Holds the configuration to wrap. It is the one value every call must provide.
        /// </summary>
        private OpsGlobalConfig _GlobalConfig;
        private bool _GlobalConfigSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }

        /// <summary>
        /// Mandatory: PowerShell will not reach ProcessRecord until this is bound, so its flag is
        /// true there.
        /// </summary>
        [Parameter(Mandatory = true)]
        public OpsGlobalConfig GlobalConfig
        {
            get { return _GlobalConfig;}
            set { _GlobalConfig = value; _GlobalConfigSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// The flag makes an explicit -Revision 0 distinct from an omitted Revision, even though
        /// both leave the field at 0.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }

        /// <summary>
        /// When nothing is piped in, this runs once and yields one object built from the bound
        /// parameters.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildOpsGlobalConfig");
            var _builtChildOpsGlobalConfig = new ChildOpsGlobalConfig();
            // Each block assigns one property only when its parameter was bound. Other properties
            // stay as the constructor left them.
            if (_DescriptionSpecified)
            {
                _builtChildOpsGlobalConfig.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                _builtChildOpsGlobalConfig.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                _builtChildOpsGlobalConfig.RequestParameter = RequestParameter;
            }
            if (_GlobalConfigSpecified)
            {
                _builtChildOpsGlobalConfig.GlobalConfig = GlobalConfig;
            }
            if (_ResourceTypeSpecified)
            {
                _builtChildOpsGlobalConfig.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                _builtChildOpsGlobalConfig.Self = Self;
            }
            if (_RevisionSpecified)
            {
                _builtChildOpsGlobalConfig.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                _builtChildOpsGlobalConfig.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                _builtChildOpsGlobalConfig.Id = Id;
            }
            if (_TagsSpecified)
            {
                _builtChildOpsGlobalConfig.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                _builtChildOpsGlobalConfig.MarkedForDelete = MarkedForDelete;
            }

            // Must run after the copying so that the caller's values, including GlobalConfig, are
            // what gets checked.
            var _validationResult = _builtChildOpsGlobalConfig.Validate();
            // A null result is read as no failures.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var result in _validationResult)
                {
                    // Every failure is written as its own non-terminating error with its message,
                    // the InvalidArgument category, an empty error id and the result as target.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                }

                // Stops the record once all the failures have been shown, so the object is never
                // written.
                throw new ArgumentException();
            }

            // Emits the object only after validation reported nothing.
            WriteObject(_builtChildOpsGlobalConfig); 

        }
    }
}
