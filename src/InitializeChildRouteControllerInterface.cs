/*
 * Implements Initialize-ChildRouteControllerInterface, producing a ChildRouteControllerInterface
 * model that carries a required RouteControllerInterface. The property setters note which
 * parameters were bound. ProcessRecord uses that record to copy only those values into a new
 * model, then calls Validate on it. A clean result is written to the pipeline. Otherwise each
 * finding becomes an InvalidArgument error and a terminating exception follows.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ChildRouteControllerInterface", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildRouteControllerInterface))]
    public class InitializeChildRouteControllerInterface : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Set alongside _Description. Without it, an omitted -Description would be copied as null
        /// and overwrite the model's own value.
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
        /// <summary>
        /// Lets ProcessRecord skip ResourceType unless the caller bound it, leaving the model's
        /// value in place.
        /// </summary>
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

        private RouteControllerInterface _RouteControllerInterface;
        private bool _RouteControllerInterfaceSpecified;

        /// <summary>
        /// Required by the binder, which prompts or fails before ProcessRecord when it is absent,
        /// so the guarded copy of this member always runs there.
        /// </summary>
        [Parameter(Mandatory=true)]
        public RouteControllerInterface RouteControllerInterface {
            get { return _RouteControllerInterface; }
            set { 
                _RouteControllerInterface = value;
                _RouteControllerInterfaceSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// The int field reads 0 whether -Revision 0 was given or nothing was, so the flag is what
        /// decides whether Revision is copied.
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
        /// <summary>
        /// false is both the default and a valid choice for -MarkedForDelete; this flag is what
        /// carries an explicit false into the model.
        /// </summary>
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
        /// Builds, fills, validates and outputs the model in that order. Validation must come after
        /// the copies to check what was bound.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildRouteControllerInterface");
            var c = new ChildRouteControllerInterface();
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
            if (_RouteControllerInterfaceSpecified) {
                c.RouteControllerInterface = RouteControllerInterface;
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
            // Any findings come back as a sequence whose ErrorMessage text is reported below.
            var validationResult = c.Validate();

            // Only a non-empty sequence is a failure; null counts as valid.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    // Every finding is written before anything is thrown, each with an empty error
                    // id and itself as target object.
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Terminates the cmdlet after the errors are written, so the invalid model is
                // never written out.
                throw new ArgumentException();
            }

            // Reached only when validation found nothing.
            WriteObject(c);
        }
    }
}
