/*
 * Turns PowerShell parameters into an ObjectRolePermissionGroup model and writes it to the
 * pipeline. Each parameter property stores its value in a backing field and sets a paired
 * Specified flag, so ProcessRecord can tell a parameter the caller bound apart from one still
 * holding its C# default. ProcessRecord copies only the flagged values onto a new model, runs the
 * model's Validate, and then either emits the object or reports each validation message and stops
 * with an exception. RoleName and PathPrefix are mandatory, so PowerShell requires values for them
 * before ProcessRecord runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// The command is invoked as Initialize-ObjectRolePermissionGroup. With ConfirmImpact.None, and
    /// with no ShouldProcess call in ProcessRecord, it never asks for confirmation.
    /// </summary>
    [Cmdlet("Initialize","ObjectRolePermissionGroup", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(ObjectRolePermissionGroup))]
    public class InitializeObjectRolePermissionGroup : PSCmdlet
    {
        /// <summary>
        /// The flag becomes true on any assignment through the setter, including an explicit $null,
        /// and nothing clears it. It therefore means "bound", not "non-null".
        /// </summary>
        private String _Description;
        private bool _DescriptionSpecified;
        
        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// The property is a plain string rather than an enum, so parameter binding accepts any
        /// text for it; Validate is the first place a wrong value can be reported.
        /// </summary>
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// (Required) must be set to: ObjectRolePermissionGroup. Possible values are: UserRoleAssignment, RolePermission, ObjectRolePermissionGroup, HierarchyRolePermissionGroup, WildCardRolePermissionGroup
        /// </summary>
        [Parameter(Mandatory=false)]
        public String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>
        /// The field holds the enum's default until the caller sets it. The Specified flag is what
        /// keeps that default off the model when -Operation is omitted.
        /// </summary>
        private ObjectRolePermissionGroup.OperationEnum _Operation;
        private bool _OperationSpecified;
        
        /// <summary>
        /// Whether permission of this role is allow or deny
        /// </summary>
        [Parameter(Mandatory=false)]
        public ObjectRolePermissionGroup.OperationEnum Operation {
            get {
                return _Operation;
            }
            set {
                _Operation = value;
                _OperationSpecified = true;
            }
        }

        /// <summary>
        /// -RuleDisabled:$false sets the flag and copies false onto the model. Omitting the switch
        /// copies nothing, even though the field reads false in both cases.
        /// </summary>
        private bool _RuleDisabled;
        private bool _RuleDisabledSpecified;
        
        /// <summary>
        /// Whether the passed rule for rbac authentication is disabled.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool RuleDisabled {
            get {
                return _RuleDisabled;
            }
            set {
                _RuleDisabled = value;
                _RuleDisabledSpecified = true;
            }
        }

        private String _RoleName;
        private bool _RoleNameSpecified;
        
        /// <summary>
        /// (Required) Role name of the role which gives corresponding permissions
        /// </summary>
        [Parameter(Mandatory=true)]
        public String RoleName {
            get {
                return _RoleName;
            }
            set {
                _RoleName = value;
                _RoleNameSpecified = true;
            }
        }

        /// <summary>
        /// Worked case: -Revision 0 copies 0, while leaving Revision out copies nothing. In both
        /// cases the backing field is 0, so only the flag tells them apart.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        
        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is returned in responses; if it is included in requests, it is ignored.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private String _DisplayName;
        private bool _DisplayNameSpecified;
        
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory=false)]
        public String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private String _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private String _PathPrefix;
        private bool _PathPrefixSpecified;
        
        /// <summary>
        /// Path being monitored by this permission to enforce the given role assignment
        /// </summary>
        [Parameter(Mandatory=true)]
        public String PathPrefix {
            get {
                return _PathPrefix;
            }
            set {
                _PathPrefix = value;
                _PathPrefixSpecified = true;
            }
        }

        private bool _InheritanceDisabled;
        private bool _InheritanceDisabledSpecified;
        
        /// <summary>
        /// Whether the permission is downwards inheritable one i.e child resource of path is affected or not
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool InheritanceDisabled {
            get {
                return _InheritanceDisabled;
            }
            set {
                _InheritanceDisabled = value;
                _InheritanceDisabledSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }



        /// <summary>
        /// Builds a new model on each call, so no earlier model is reused. The Specified flags,
        /// however, live on the cmdlet instance and are never reset.
        /// </summary>
        protected override void ProcessRecord() {
            // Shown only when -Debug is given or $DebugPreference lets debug output through.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ObjectRolePermissionGroup");

            ObjectRolePermissionGroup obj = new ObjectRolePermissionGroup();
            // Each guard assigns a member only when its parameter was bound. Members the caller
            // never named keep whatever the model's constructor gave them.
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }
            if (_OperationSpecified) {
                obj.Operation = Operation;
            }
            if (_RuleDisabledSpecified) {
                obj.RuleDisabled = RuleDisabled;
            }
            if (_RoleNameSpecified) {
                obj.RoleName = RoleName;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }
            if (_PathPrefixSpecified) {
                obj.PathPrefix = PathPrefix;
            }
            if (_InheritanceDisabledSpecified) {
                obj.InheritanceDisabled = InheritanceDisabled;
            }
            if (_TagsSpecified) {
                obj.Tags = Tags;
            }


            // Validation runs after every assignment, so it checks the fully populated object. A
            // null result is treated the same as an empty one: the object passes.
            IEnumerable<IValidationResult> valResults = obj.Validate();
            if ( valResults != null && valResults.Any() ) {
                // Any() and this loop each enumerate the results. Every message becomes its own
                // non-terminating ErrorRecord with category InvalidArgument, an empty error id and
                // the result as target object, so a caller sees all failures through $Error or
                // -ErrorVariable, not only the first.
                foreach ( IValidationResult result in valResults )
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                // Thrown after all records are written. The bare ArgumentException ends the
                // invocation as a terminating error, so the invalid object is never emitted. The
                // details are in the records above, not in this exception's message.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing; the populated model is the single
            // object written to the pipeline.
            WriteObject(obj);
        }
    }
}
