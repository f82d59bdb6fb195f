/*
 * Builds a distributed VXLAN connection model from PowerShell parameters, validates it and writes
 * it to the pipeline. Four parameters are mandatory: L3Vni, RouteControllerPath, RouteTargets and
 * RouteDistinguisher, so PowerShell binding supplies them before ProcessRecord runs. Each
 * parameter's setter raises a Specified flag, and ProcessRecord copies only flagged parameters
 * onto a new model, leaving the rest at the model's own values. The model's Validate then decides
 * between reporting every failure and throwing, or emitting the model.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "DistributedVxlanConnection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DistributedVxlanConnection))]
    public class InitializeDistributedVxlanConnection : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false  )] 
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false  )] 
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// L3Vni is an int, so numbers outside the Int32 range fail during PowerShell binding. Any
        /// int that binds, zero or negative included, is passed on unchanged for Validate to judge.
        /// </summary>
        private int _L3Vni;
        private bool _L3VniSpecified;
        [Parameter(Mandatory = true  )] 
        public int L3Vni
        {
            get { return _L3Vni; }
            set { _L3Vni = value; _L3VniSpecified = true; }
        }

        private string _RouteControllerPath;
        private bool _RouteControllerPathSpecified;
        /// <summary>
        /// The route controller path is an ordinary string, which the cmdlet neither resolves nor
        /// checks.
        /// </summary>
        [Parameter(Mandatory = true  )] 
        public string RouteControllerPath
        {
            get { return _RouteControllerPath; }
            set { _RouteControllerPath = value; _RouteControllerPathSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false  )] 
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false  )] 
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private List<VrfRouteTargets> _RouteTargets;
        private bool _RouteTargetsSpecified;
        /// <summary>
        /// The parameter is mandatory and carries no AllowEmptyCollection or AllowNull attribute,
        /// so PowerShell binding refuses a null or empty list. The entries themselves are not
        /// inspected here.
        /// </summary>
        [Parameter(Mandatory = true  )] 
        public List<VrfRouteTargets> RouteTargets
        {
            get { return _RouteTargets; }
            set { _RouteTargets = value; _RouteTargetsSpecified = true; }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false  )] 
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private string _RouteDistinguisher;
        private bool _RouteDistinguisherSpecified;
        /// <summary>
        /// RouteDistinguisher is a mandatory string, so binding rejects null or empty text; its
        /// format is not checked in this cmdlet.
        /// </summary>
        [Parameter(Mandatory = true  )] 
        public string RouteDistinguisher
        {
            get { return _RouteDistinguisher; }
            set { _RouteDistinguisher = value; _RouteDistinguisherSpecified = true; }
        }

        /// <summary>
        /// An explicit -DirectPath $false sets the flag and is copied, unlike an omitted
        /// DirectPath, which leaves the model's initial value.
        /// </summary>
        private bool _DirectPath;
        private bool _DirectPathSpecified;
        [Parameter(Mandatory = false  )] 
        public bool DirectPath
        {
            get { return _DirectPath; }
            set { _DirectPath = value; _DirectPathSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false  )] 
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false  )] 
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        /// <summary>
        /// Binding converts the argument to ConnectivityTypeEnum, so text naming no member fails
        /// before ProcessRecord. An omitted value leaves the field at the enum default, which is
        /// not copied.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.DistributedVxlanConnection.ConnectivityTypeEnum _ConnectivityType;
        private bool _ConnectivityTypeSpecified;
        [Parameter(Mandatory = false  )] 
        public EvteTo.Bindings.Nsx.Policy.Model.DistributedVxlanConnection.ConnectivityTypeEnum ConnectivityType
        {
            get { return _ConnectivityType; }
            set { _ConnectivityType = value; _ConnectivityTypeSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false  )] 
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// Each run starts from a new model and ends either in WriteObject with that model or in a
        /// throw. The flagged copies must come before Validate so the check covers the bound
        /// values.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(String.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.DistributedVxlanConnection"));
            var model = new EvteTo.Bindings.Nsx.Policy.Model.DistributedVxlanConnection();
            // Worked case: binding just the four mandatory parameters plus -DirectPath $false sets
            // five flags. Five of the fourteen model properties are assigned, and the other nine
            // keep their constructor values.
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_L3VniSpecified)
            {
                model.L3Vni = L3Vni;
            }
            if (_RouteControllerPathSpecified)
            {
                model.RouteControllerPath = RouteControllerPath;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_RouteTargetsSpecified)
            {
                model.RouteTargets = RouteTargets;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_RouteDistinguisherSpecified)
            {
                model.RouteDistinguisher = RouteDistinguisher;
            }
            if (_DirectPathSpecified)
            {
                model.DirectPath = DirectPath;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_ConnectivityTypeSpecified)
            {
                model.ConnectivityType = ConnectivityType;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }

            // Validate is the only check on the combined values; this cmdlet applies no
            // cross-field rules of its own.
            var results = model.Validate();
            // Null and empty both count as passing.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each validation result is written as a separate InvalidArgument error with
                    // the result as its target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing after the loop ends the cmdlet as a failure with a message-less
                // exception. The errors above carry the detail, and no model is output.
                throw new ArgumentException();
            }
            // The validated model is the cmdlet's one output object.
            this.WriteObject(model);
        }
    }
}
