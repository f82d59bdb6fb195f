namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds a View model object, validates it and emits it.
    /// </summary>
    [Cmdlet("Initialize", "View", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(View))]
    public class InitializeView : PSCmdlet {

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        
        /// <summary>
        /// Grants or restricts visibility of the view widgets only to users with specified roles. If none are specified, then it's visible to every user. Users can NOT mutate views (create new view, modify or delete existing view) by specifying roles. Mutation operations require the same role(s) as of the user performing the update operation. Examples of roles can be viewer, admin, auditor, gi-partner. List of available user roles can be obtained through the /api/v1/aaa/roles.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ExcludeRoles
        {
            get { return _ExcludeRoles; }
            set {
                _ExcludeRoles = value;
                _ExcludeRolesSpecified = true;
            }
        }
        private string _ExcludeRoles;
        private bool _ExcludeRolesSpecified;
        
        /// <summary>
        /// Grants or restricts visibility of the view widgets only to users with specified roles. If none are specified, then it's visible to every user. Users can NOT mutate views (create new view, modify or delete existing view) by specifying roles. Mutation operations require the same role(s) as of the user performing the update operation. Examples of roles can be viewer, admin, auditor, gi-partner. List of available user roles can be obtained through the /api/v1/aaa/roles.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IncludeRoles
        {
            get { return _IncludeRoles; }
            set {
                _IncludeRoles = value;
                _IncludeRolesSpecified = true;
            }
        }
        private string _IncludeRoles;
        private bool _IncludeRolesSpecified;
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        /// <summary>
        /// Shared flag defines if all users of the appliance can view/update this view (True) or if only this creator/updator can view/update this view (False).
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Shared
        {
            get { return _Shared; }
            set {
                _Shared = value;
                _SharedSpecified = true;
            }
        }
        private bool _Shared;
        private bool _SharedSpecified;
        
        /// <summary>
        /// Weight of custom view. By default weight is 0. Views with smaller weight will be displayed towards the beginning of the list on UI.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Weight
        {
            get { return _Weight; }
            set {
                _Weight = value;
                _WeightSpecified = true;
            }
        }
        private int _Weight;
        private bool _WeightSpecified;
        
        /// <summary>
        /// Array of widget identifiers that make up this view. Each widget entry specifies a widget identifier that exists on the system. Default presentation order for widgets is by their placement. Addittionally, widgets could be re-ordered in user interface by dragging and dropping. In order to rearrange presentation order of widgets in an existing view, specify all existing widget identifiers. 
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<WidgetItem> Widgets
        {
            get { return _Widgets; }
            set {
                _Widgets = value;
                _WidgetsSpecified = true;
            }
        }
        private System.Collections.Generic.List<WidgetItem> _Widgets;
        private bool _WidgetsSpecified;
        
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        
        /// <summary>
        /// This is the unique identifier of a resource instance. Client can set this ID while creating the instance. Once set, it cannot be modified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        
        /// <summary>
        /// Runs per input record. Validation sees the object as built here, and any failure
        /// blocks output.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.View");
            View result = new View();
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_ExcludeRolesSpecified) {
                result.ExcludeRoles = ExcludeRoles;
            }
            if (_IncludeRolesSpecified) {
                result.IncludeRoles = IncludeRoles;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_SharedSpecified) {
                result.Shared = Shared;
            }
            if (_WeightSpecified) {
                result.Weight = Weight;
            }
            if (_WidgetsSpecified) {
                result.Widgets = Widgets;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }

            // Validate bindings constraints
            IEnumerable<IValidationResult> results = result.Validate();
            // Null results are treated like an empty set, meaning no rule failed.
            if (results != null && results.Any()) {
                foreach(IValidationResult res in results) {
                    // The failure itself is attached as the target object, so callers can inspect
                    // which rule failed.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }
                // Terminates the pipeline only after all errors are reported. WriteObject runs
                // only when validation passed.
                throw new ArgumentException();
            }

            WriteObject(result);
        }

    }
}
