/*
 * Builds a ChildRouteController model from the cmdlet's parameters and writes it to the pipeline.
 * Each property setter stores its value and raises a paired flag. ProcessRecord copies only
 * flagged values into a new model, so omitted members keep the model's own defaults. The model is
 * emitted only when its Validate call reports nothing; otherwise each finding is written as an
 * error and the call ends with an exception.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// ConfirmImpact is None and no SupportsShouldProcess is declared, so the cmdlet never asks for
    /// confirmation; it only builds an object in memory.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildRouteController", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildRouteController))]
    public class InitializeChildRouteController : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// The setter raises this flag and nothing clears it, so it records that -Description was
        /// bound. When it is false, ProcessRecord leaves the model's Description alone.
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

        private bool _MarkForOverride;
        /// <summary>
        /// A bool cannot show absence: _MarkForOverride is false both when -MarkForOverride:$false
        /// is passed and when the parameter is omitted, and only this flag tells the two apart.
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
        /// Example: -Revision 0 raises this flag, so 0 is copied into the model. With -Revision
        /// omitted, _Revision still reads 0, but the flag stays false and the model's Revision is
        /// not touched.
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

        private RouteController _RouteController;
        private bool _RouteControllerSpecified;

        /// <summary>
        /// This is the one mandatory parameter. PowerShell must bind it, prompting or failing when
        /// it is missing, before ProcessRecord runs, so its flag is already set when the copy
        /// checks it.
        /// </summary>
        [Parameter(Mandatory=true)]
        public RouteController RouteController {
            get { return _RouteController; }
            set { 
                _RouteController = value;
                _RouteControllerSpecified = true;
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
        /// Runs the whole build in one pass: create, copy flagged members, validate, then emit or
        /// fail. The Specified flags are read only here.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildRouteController");
            var c = new ChildRouteController();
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
            if (_RevisionSpecified) {
                c.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                c.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                c.Id = Id;
            }
            if (_RouteControllerSpecified) {
                c.RouteController = RouteController;
            }
            if (_TagsSpecified) {
                c.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                c.MarkedForDelete = MarkedForDelete;
            }
            var validationResult = c.Validate();

            // A null result and an empty sequence both count as success; only a non-empty sequence
            // takes the error path.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    // Each finding becomes a non-terminating error with category InvalidArgument,
                    // an empty error id and the finding as target object, so every problem is
                    // reported, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Thrown only after all findings are written. This terminating error stops the
                // cmdlet, so an invalid object never reaches the pipeline.
                throw new ArgumentException();
            }

            WriteObject(c);
        }
    }
}
