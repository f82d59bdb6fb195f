/*
 * Builds one ShaPluginProfile model from the bound parameters and writes it out only if the
 * model's own Validate returns no results. Each setter pairs the stored value with a flag, and
 * ProcessRecord copies a property only when its flag is set, so omitted parameters never overwrite
 * constructor defaults. PluginPath and Enabled are mandatory; every other property is optional. On
 * failure, every validation result is written as an error before a terminating ArgumentException
 * ends the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Linq;

    /// <summary>
    /// Exposed as Initialize-ShaPluginProfile. It asks for no confirmation, and OutputType
    /// advertises ShaPluginProfile to tooling.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "ShaPluginProfile", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaPluginProfile))]
    public class InitializeShaPluginProfile : System.Management.Automation.PSCmdlet
    {
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }

            set
            {
                this._Description = value;
                // The flag is what ProcessRecord consults, so a Description bound to an empty
                // string still counts as supplied and is copied.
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

        /// <summary>
        /// A single path string. ProcessRecord copies it as bound and performs no format check of
        /// its own.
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
        /// Mandatory string: PowerShell's binder rejects null or an empty string for it by default,
        /// so PluginPath always reaches the model with some text when run from PowerShell.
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
        /// Mandatory bool, so the caller must state -Enabled $true or -Enabled $false. Because
        /// $false is a real choice, the flag rather than the value drives the copy.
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

        /// <summary>
        /// Defaults to false before binding, a value that is never copied unless the setter ran.
        /// </summary>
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
                // Guards the copy of Revision. Without it, the int's default 0 would always
                // overwrite the model's revision, even when no -Revision was given.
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
        /// Runs once per invocation because no parameter accepts pipeline input. The model is
        /// created fresh here, so nothing carries over between calls.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Trace text for the debug stream only; it has no effect on the result.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaPluginProfile");
            EvteTo.Bindings.Nsx.Policy.Model.ShaPluginProfile value = new EvteTo.Bindings.Nsx.Policy.Model.ShaPluginProfile();
            if (this._DescriptionSpecified)
            {
                value.Description = this.Description;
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
            // Always true when PowerShell invoked the cmdlet, since PluginPath is mandatory. The
            // check still follows the same pattern as the optional parameters.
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
            // Validation happens on the fully populated model, after all copies. Moving it earlier
            // would check an object still missing the caller's values.
            var validationResults = value.Validate();
            if (validationResults == null || !validationResults.Any())
            {
                // Emits the valid model, then stops so the error loop is skipped.
                this.WriteObject(value);
                return;
            }

            foreach (var validationResult in validationResults)
            {
                // Each failure is reported as InvalidArgument with the validation result attached
                // as the error's target object, so callers can inspect which rule failed.
                this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
            }

            // Turns the reported failures into a terminating error; a caller using -ErrorAction
            // SilentlyContinue still gets no output object.
            throw new System.ArgumentException();
        }
    }
}
