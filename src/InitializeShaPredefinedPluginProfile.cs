/*
 * Creates a ShaPredefinedPluginProfile model from command-line parameters, runs the model's
 * Validate, and either writes the object to the pipeline or reports every validation failure and
 * throws. Each property setter raises a private flag as it stores the value. ProcessRecord copies
 * a property onto the model only when that flag is set, so unbound parameters leave the
 * constructor's values untouched. Config, PluginPath and Enabled are mandatory and are set on any
 * call made through PowerShell; the remaining nine parameters are optional.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Linq;

    /// <summary>
    /// Published as Initialize-ShaPredefinedPluginProfile, with no confirmation prompt. OutputType
    /// tells PowerShell tooling the command emits ShaPredefinedPluginProfile.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "ShaPredefinedPluginProfile", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaPredefinedPluginProfile))]
    public class InitializeShaPredefinedPluginProfile : System.Management.Automation.PSCmdlet
    {
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }

            set
            {
                this._Description = value;
                // Setting the flag inside the setter means any binding, including an empty string,
                // marks Description as supplied.
                this._DescriptionSpecified = true;
            }
        }

        private string _Description;

        private bool _DescriptionSpecified;

        /// <summary>
        /// Mandatory object parameter: PowerShell rejects a null Config by default and prompts or
        /// fails if it is missing, so ProcessRecord always has one to copy.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaPredefinedPluginProfileData Config
        {
            get { return this._Config; }

            set
            {
                this._Config = value;
                // Its flag is always true under PowerShell, since Config is mandatory.
                // ProcessRecord still tests it like the optional flags.
                this._ConfigSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.ShaPredefinedPluginProfileData _Config;

        private bool _ConfigSpecified;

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

        /// <summary>
        /// A single string path. It is copied exactly as bound, and any rule on its form is left to
        /// Validate.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string AppliedToGroupPath
        {
            get { return this._AppliedToGroupPath; }

            set
            {
                this._AppliedToGroupPath = value;
                this._AppliedToGroupPathSpecified = true;
            }
        }

        private string _AppliedToGroupPath;

        private bool _AppliedToGroupPathSpecified;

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
        /// Mandatory string, so the binder refuses null or empty input by default and PluginPath
        /// reaches the model non-empty.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string PluginPath
        {
            get { return this._PluginPath; }

            set
            {
                this._PluginPath = value;
                this._PluginPathSpecified = true;
            }
        }

        private string _PluginPath;

        private bool _PluginPathSpecified;

        /// <summary>
        /// Mandatory bool: the caller must pass $true or $false explicitly, and either value is
        /// copied.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public bool Enabled
        {
            get { return this._Enabled; }

            set
            {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        private bool _Enabled;

        private bool _EnabledSpecified;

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
                // Without this flag an unset Revision, holding the int default 0, could not be
                // told apart from a deliberate -Revision 0. With it, only a typed 0 is copied.
                this._RevisionSpecified = true;
            }
        }

        private int _Revision;

        private bool _RevisionSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool AppliedToUa
        {
            get { return this._AppliedToUa; }

            set
            {
                this._AppliedToUa = value;
                // Marks AppliedToUa as chosen, so an explicit $false is copied while an omitted
                // one leaves the model's value alone.
                this._AppliedToUaSpecified = true;
            }
        }

        private bool _AppliedToUa;

        private bool _AppliedToUaSpecified;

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
        /// With no pipeline-bound parameter, this runs once per call. It creates a new model,
        /// copies each flagged parameter in declaration order, then validates.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written only to the debug stream, which is visible when -Debug is used.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaPredefinedPluginProfile");
            EvteTo.Bindings.Nsx.Policy.Model.ShaPredefinedPluginProfile value = new EvteTo.Bindings.Nsx.Policy.Model.ShaPredefinedPluginProfile();
            // Each property uses the same guarded copy, so an omitted parameter never replaces a
            // constructor default with a null, 0 or false.
            if (this._DescriptionSpecified)
            {
                value.Description = this.Description;
            }
            if (this._ConfigSpecified)
            {
                value.Config = this.Config;
            }
            if (this._SelfSpecified)
            {
                value.Self = this.Self;
            }
            if (this._AppliedToGroupPathSpecified)
            {
                value.AppliedToGroupPath = this.AppliedToGroupPath;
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
            if (this._PluginPathSpecified)
            {
                value.PluginPath = this.PluginPath;
            }
            if (this._EnabledSpecified)
            {
                value.Enabled = this.Enabled;
            }
            if (this._ResourceTypeSpecified)
            {
                value.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            if (this._AppliedToUaSpecified)
            {
                value.AppliedToUa = this.AppliedToUa;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }
            // Validate runs on the model after all copies. A null result is accepted as success,
            // exactly like an empty one.
            var validationResults = value.Validate();
            if (validationResults == null || !validationResults.Any())
            {
                // The return after emitting keeps a valid model out of the error path.
                this.WriteObject(value);
                return;
            }

            // Reports every failed rule, not just the first, so one run shows the caller
            // everything to correct.
            foreach (var validationResult in validationResults)
            {
                // The exception carries the validation message, the category is InvalidArgument,
                // and the validation result itself is the target object.
                this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
            }

            // Raised after the error records so the command ends terminating and emits nothing. It
            // needs no message because each problem was already written.
            throw new System.ArgumentException();
        }
    }
}
