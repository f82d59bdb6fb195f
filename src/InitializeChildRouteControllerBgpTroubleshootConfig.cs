/*
 * Builds the ChildRouteControllerBgpTroubleshootConfig model for
 * Initialize-ChildRouteControllerBgpTroubleshootConfig, taking a BgpTroubleshootConfig as its
 * required payload. Each setter pairs the stored value with a raised flag. ProcessRecord copies a
 * value only when its flag is up, leaving unbound members at the model's defaults. After copying,
 * the model's Validate decides the outcome: no findings outputs the object, while findings are
 * reported as errors and end the call with an exception.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ChildRouteControllerBgpTroubleshootConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildRouteControllerBgpTroubleshootConfig))]
    public class InitializeChildRouteControllerBgpTroubleshootConfig : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description; }
            set { 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private bool _MarkForOverride;
        /// <summary>
        /// The flag is the only record that -MarkForOverride was passed, because a false value
        /// looks the same as no value.
        /// </summary>
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set { 
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory=false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set { 
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { 
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        /// <summary>
        /// Raised by the Self setter. ProcessRecord assigns Self to the model only when this is
        /// true.
        /// </summary>
        private bool _SelfSpecified;

        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set { 
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private BgpTroubleshootConfig _ChildBgpTroubleshootConfig;
        private bool _ChildBgpTroubleshootConfigSpecified;

        /// <summary>
        /// The parameter is named ChildBgpTroubleshootConfig but typed BgpTroubleshootConfig.
        /// ProcessRecord copies it into the model member of the same name. Being mandatory, it is
        /// bound before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory=true)]
        public BgpTroubleshootConfig ChildBgpTroubleshootConfig {
            get { return _ChildBgpTroubleshootConfig; }
            set { 
                _ChildBgpTroubleshootConfig = value;
                _ChildBgpTroubleshootConfigSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// Example: passing -Revision 5 stores 5 and sets this flag, so 5 is copied. Omitting it
        /// leaves the flag false and the model's Revision untouched.
        /// </summary>
        private bool _RevisionSpecified;

        [Parameter(Mandatory=false)]
        public int Revision {
            get { return _Revision; }
            set { 
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { 
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory=false)]
        public string Id {
            get { return _Id; }
            set { 
                _Id = value;
                _IdSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set { 
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { 
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// The flags are read only here; each guarded assignment copies one bound parameter into
        /// the new model.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildRouteControllerBgpTroubleshootConfig");
            // Members not assigned below keep whatever the parameterless constructor gives them.
            var c = new ChildRouteControllerBgpTroubleshootConfig();
            if (_DescriptionSpecified) {
                c.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                c.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                c.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                c.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                c.Self = Self;
            }
            if (_ChildBgpTroubleshootConfigSpecified) {
                c.ChildBgpTroubleshootConfig = ChildBgpTroubleshootConfig;
            }
            if (_RevisionSpecified) {
                c.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                c.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                c.Id = Id;
            }
            if (_TagsSpecified) {
                c.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                c.MarkedForDelete = MarkedForDelete;
            }
            // Validation follows all assignments, so it checks the whole object as it will be
            // emitted.
            var validationResult = c.Validate();

            // Success covers both a null result and an empty sequence.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    // Each finding gets its own InvalidArgument error record, with an empty error
                    // id and the finding as target object. Several problems can therefore be
                    // reported in one run.
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // The bare exception follows the error records and stops the cmdlet, so nothing is
                // written to the pipeline.
                throw new ArgumentException();
            }

            // Output happens only after a clean validation.
            WriteObject(c);
        }
    }
}
