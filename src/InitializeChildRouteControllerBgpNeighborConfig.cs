/*
 * Implements Initialize-ChildRouteControllerBgpNeighborConfig, which wraps a
 * RouteControllerBgpNeighborConfig in a ChildRouteControllerBgpNeighborConfig model and outputs
 * it. Setting a parameter property also sets its Specified flag. ProcessRecord reads those flags
 * to decide which members reach the new model, then runs the model's Validate. Output happens only
 * if validation returns no findings; any findings are written as errors, followed by a terminating
 * exception.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "ChildRouteControllerBgpNeighborConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildRouteControllerBgpNeighborConfig))]
    public class InitializeChildRouteControllerBgpNeighborConfig : PSCmdlet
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
        /// <summary>
        /// Distinguishes an omitted -RequestParameter from one that was passed, so the model's own
        /// RequestParameter is only replaced when the caller asked for it.
        /// </summary>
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
        /// _Revision alone cannot say whether the caller passed 0 or nothing, since both leave it
        /// at 0. This flag is what lets an explicit -Revision 0 reach the model.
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

        private RouteControllerBgpNeighborConfig _RouteControllerBgpNeighborConfig;
        private bool _RouteControllerBgpNeighborConfigSpecified;

        /// <summary>
        /// Mandatory, so the binder demands it before ProcessRecord starts; the copy guarded by its
        /// flag therefore runs on every successful invocation.
        /// </summary>
        [Parameter(Mandatory=true)]
        public RouteControllerBgpNeighborConfig RouteControllerBgpNeighborConfig {
            get { return _RouteControllerBgpNeighborConfig; }
            set { 
                _RouteControllerBgpNeighborConfig = value;
                _RouteControllerBgpNeighborConfigSpecified = true;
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
        /// Same reasoning as the other bool: false is the default and a legal value, so the flag
        /// decides whether MarkedForDelete is written to the model.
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
        /// Reads the flags and copies the matching properties into a fresh model. The model is
        /// validated afterwards, so its checks see exactly the bound values.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildRouteControllerBgpNeighborConfig");
            var c = new ChildRouteControllerBgpNeighborConfig();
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
            if (_RouteControllerBgpNeighborConfigSpecified) {
                c.RouteControllerBgpNeighborConfig = RouteControllerBgpNeighborConfig;
            }
            if (_TagsSpecified) {
                c.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                c.MarkedForDelete = MarkedForDelete;
            }
            // Runs after every copy, so the checks cover the fully assembled object rather than a
            // partial one.
            var validationResult = c.Validate();

            // Null is treated the same as an empty sequence, meaning the object is valid.
            if (validationResult != null && validationResult.Any()) {
                foreach (var r in validationResult) {
                    // Writes one InvalidArgument error per finding, carrying its ErrorMessage and
                    // the finding itself as target object. The loop lets callers see all failures
                    // at once.
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // The exception carries no message; the detail is in the error records written
                // just above. It turns the failure into a terminating one.
                throw new ArgumentException();
            }

            // Only valid objects get here; the model is written as a single pipeline object.
            WriteObject(c);
        }
    }
}
