/*
 * Creates a ChildRouteControllerBgpRoutingConfig model from cmdlet parameters, with
 * RouteControllerBgpRoutingConfig as the payload that must be supplied. Every property setter
 * marks its parameter as supplied. ProcessRecord transfers only marked parameters, so the model's
 * defaults survive for the rest. The assembled model goes through Validate: no findings means it
 * is written to the pipeline, while findings become error records and a thrown exception.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ChildRouteControllerBgpRoutingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildRouteControllerBgpRoutingConfig))]
    public class InitializeChildRouteControllerBgpRoutingConfig : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Raised when -Description is bound and never reset. An omitted parameter therefore leaves
        /// the model's Description at its constructor value instead of overwriting it with null.
        /// </summary>
        private bool _DescriptionSpecified;

        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description; }
            set { 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private RouteControllerBgpRoutingConfig _RouteControllerBgpRoutingConfig;
        private bool _RouteControllerBgpRoutingConfigSpecified;

        /// <summary>
        /// The payload parameter and the only mandatory one here. Binding fails or prompts when it
        /// is missing, so ProcessRecord can count on it being present.
        /// </summary>
        [Parameter(Mandatory=true)]
        public RouteControllerBgpRoutingConfig RouteControllerBgpRoutingConfig {
            get { return _RouteControllerBgpRoutingConfig; }
            set { 
                _RouteControllerBgpRoutingConfig = value;
                _RouteControllerBgpRoutingConfigSpecified = true;
            }
        }

        private bool _MarkForOverride;
        /// <summary>
        /// Example: -MarkForOverride:$false sets this to true and copies false into the model.
        /// Leaving the switch out keeps this false, and the model keeps its own MarkForOverride.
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
        private bool _SelfSpecified;

        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set { 
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// Needed for the int as for the bools: the field cannot show whether the caller passed 0
        /// or omitted -Revision.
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
        /// Single-pass build: a new model, flag-guarded copies, validation, then either output or a
        /// terminating error.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildRouteControllerBgpRoutingConfig");
            var c = new ChildRouteControllerBgpRoutingConfig();
            if (_DescriptionSpecified) {
                c.Description = Description;
            }
            // Guarded like the rest, although the mandatory binding means this flag is already set
            // whenever ProcessRecord runs.
            if (_RouteControllerBgpRoutingConfigSpecified) {
                c.RouteControllerBgpRoutingConfig = RouteControllerBgpRoutingConfig;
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
            // Validate runs only after every copy, so its findings reflect the complete object.
            var validationResult = c.Validate();

            // Both a null result and an empty one are success; only actual findings lead to the
            // error path below.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    // Each finding is reported as a separate non-terminating InvalidArgument
                    // error, with an empty error id and the finding as target object.
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Raised once all findings are written. It ends the cmdlet so that the invalid
                // model is not output.
                throw new ArgumentException();
            }

            // Reached only when validation found nothing.
            WriteObject(c);
        }
    }
}
