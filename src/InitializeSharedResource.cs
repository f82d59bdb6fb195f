/*
 * Assembles a SharedResource model from the parameters the caller bound and writes it out only if
 * its Validate finds nothing wrong. Each setter raises a private flag, and ProcessRecord copies a
 * property only when that flag is set, so unbound parameters, including the WithPermission enum,
 * keep the constructor's values. ResourceObjects is mandatory; every other parameter is optional.
 * On any validation result, the results are written as error records and an ArgumentException ends
 * the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Linq;

    /// <summary>
    /// Available as Initialize-SharedResource, never prompting, with SharedResource advertised as
    /// the output type.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "SharedResource", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SharedResource))]
    public class InitializeSharedResource : System.Management.Automation.PSCmdlet
    {
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }

            set
            {
                this._Description = value;
                // Any bound value, an empty string included, raises this flag and is later copied.
                this._DescriptionSpecified = true;
            }
        }

        private string _Description;

        private bool _DescriptionSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return this._Self; }

            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        private bool _SelfSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }

            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children; }

            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags; }

            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        private bool _TagsSpecified;

        /// <summary>
        /// Enum parameter: the binder maps a defined member name, in any letter case, onto the enum
        /// and rejects anything else.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SharedResource.WithPermissionEnum WithPermission
        {
            get { return this._WithPermission; }

            set
            {
                this._WithPermission = value;
                this._WithPermissionSpecified = true;
            }
        }

        /// <summary>
        /// Holds the enum's zero value until bound. Its flag keeps that zero from being copied when
        /// -WithPermission is omitted.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SharedResource.WithPermissionEnum _WithPermission;

        private bool _WithPermissionSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }

            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }

            set
            {
                this._Revision = value;
                // Distinguishes an explicit -Revision 0 from no Revision at all, since the int
                // field reads 0 in both cases.
                this._RevisionSpecified = true;
            }
        }

        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// Mandatory list, so by default PowerShell rejects null or an empty collection. At least
        /// one ResourceObject is bound before ProcessRecord runs.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ResourceObject> ResourceObjects
        {
            get { return this._ResourceObjects; }

            set
            {
                this._ResourceObjects = value;
                // Set on every normal invocation because ResourceObjects is mandatory; the guarded
                // copy in ProcessRecord is kept for uniformity.
                this._ResourceObjectsSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ResourceObject> _ResourceObjects;

        private bool _ResourceObjectsSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }

            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// Runs once per call, because no parameter binds from the pipeline. It builds a new
        /// SharedResource, copies flagged values, validates, and emits or fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug-only trace, shown with -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SharedResource");
            EvteTo.Bindings.Nsx.Policy.Model.SharedResource value = new EvteTo.Bindings.Nsx.Policy.Model.SharedResource();
            if (this._DescriptionSpecified)
            {
                value.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                value.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                value.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                value.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                value.Tags = this.Tags;
            }
            // Copies WithPermission only when it was bound, so the enum's zero value is never
            // written by default.
            if (this._WithPermissionSpecified)
            {
                value.WithPermission = this.WithPermission;
            }
            if (this._ResourceTypeSpecified)
            {
                value.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            if (this._ResourceObjectsSpecified)
            {
                value.ResourceObjects = this.ResourceObjects;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }
            // Called after all copies so the whole object is checked. A null return is handled
            // like an empty one.
            var validationResults = value.Validate();
            if (validationResults == null || !validationResults.Any())
            {
                // Writes the valid resource to the pipeline, then returns so no errors are raised.
                this.WriteObject(value);
                return;
            }

            foreach (var validationResult in validationResults)
            {
                // One InvalidArgument error per validation result, with the result as target
                // object, so every failed rule is visible.
                this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
            }

            // The terminating throw after reporting guarantees an invalid SharedResource never
            // reaches the output.
            throw new System.ArgumentException();
        }
    }
}
