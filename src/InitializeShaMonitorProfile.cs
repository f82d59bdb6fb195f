/*
 * Builds one ShaMonitorProfile model from the parameters given on the command line, validates it,
 * and writes it to the output pipeline. Each parameter setter stores its value and raises a
 * matching private flag. ProcessRecord reads those flags and copies only the bound parameters, so
 * every other property keeps whatever the model's constructor gave it. When Validate reports
 * nothing, the object is emitted; otherwise each result becomes an error record and a terminating
 * ArgumentException follows. Configs is the one mandatory parameter.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Linq;

    /// <summary>
    /// Registers the command as Initialize-ShaMonitorProfile. ConfirmImpact None, with no
    /// ShouldProcess call anywhere, means the caller is never prompted. OutputType lets Get-Command
    /// and tab completion report ShaMonitorProfile as the emitted type.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "ShaMonitorProfile", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorProfile))]
    public class InitializeShaMonitorProfile : System.Management.Automation.PSCmdlet
    {
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }

            set
            {
                this._Description = value;
                // Raising the flag here, rather than testing the value later, lets ProcessRecord
                // tell an omitted -Description from one bound to an empty string. Any value that
                // reaches this setter is copied onto the model.
                this._DescriptionSpecified = true;
            }
        }

        private string _Description;

        /// <summary>
        /// False until the binder calls the Description setter, and nothing resets it, so it
        /// records only whether the parameter was bound.
        /// </summary>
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
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig> SubMonitorConfigs
        {
            get { return this._SubMonitorConfigs; }

            set
            {
                this._SubMonitorConfigs = value;
                this._SubMonitorConfigsSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig> _SubMonitorConfigs;

        private bool _SubMonitorConfigsSpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }

            set
            {
                this._Revision = value;
                // An int has no null, so the flag is the only way to tell -Revision 0 from no
                // -Revision at all. With the flag, 0 is copied only when the caller typed it;
                // otherwise the model's own revision value is left untouched.
                this._RevisionSpecified = true;
            }
        }

        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// A plain bool parameter, not a switch, so the caller writes -AppliedToUa $true or
        /// -AppliedToUa $false. An explicit $false is still copied, because the flag, not the
        /// value, gates the copy.
        /// </summary>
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

        /// <summary>
        /// Mandatory, so PowerShell binds Configs, or prompts for it, before ProcessRecord runs.
        /// Its flag is therefore set on every normal invocation.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig Configs
        {
            get { return this._Configs; }

            set
            {
                this._Configs = value;
                this._ConfigsSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig _Configs;

        private bool _ConfigsSpecified;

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
        /// Neither this setter nor ProcessRecord inspects the paths; once bound, an empty list is
        /// copied like any other.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> AppliedToGroupPaths
        {
            get { return this._AppliedToGroupPaths; }

            set
            {
                this._AppliedToGroupPaths = value;
                this._AppliedToGroupPathsSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _AppliedToGroupPaths;

        private bool _AppliedToGroupPathsSpecified;

        /// <summary>
        /// No parameter takes pipeline input, so this runs once per invocation: it builds a fresh
        /// model, copies the flagged parameters, validates, and then either emits or fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Goes only to the debug stream, which shows when -Debug is passed or $DebugPreference
            // allows it.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorProfile");
            EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorProfile value = new EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorProfile();
            // Every block below follows this pattern. A new parameter needs a property, a backing
            // field, a flag and one such block, or its value never reaches the model.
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
            if (this._ResourceTypeSpecified)
            {
                value.ResourceType = this.ResourceType;
            }
            if (this._SubMonitorConfigsSpecified)
            {
                value.SubMonitorConfigs = this.SubMonitorConfigs;
            }
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            if (this._AppliedToUaSpecified)
            {
                value.AppliedToUa = this.AppliedToUa;
            }
            if (this._ConfigsSpecified)
            {
                value.Configs = this.Configs;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }
            if (this._AppliedToGroupPathsSpecified)
            {
                value.AppliedToGroupPaths = this.AppliedToGroupPaths;
            }
            // A null result is treated exactly like an empty one; both mean the model passed.
            var validationResults = value.Validate();
            if (validationResults == null || !validationResults.Any())
            {
                // Returning here keeps a valid object from falling through to the error path.
                this.WriteObject(value);
                return;
            }

            // Each result becomes its own non-terminating error in category InvalidArgument, with
            // an empty error id and the result as target object, so all failures are reported, not
            // just the first.
            foreach (var validationResult in validationResults)
            {
                this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
            }

            // Thrown only after every error is written, so the command ends as a failure and emits
            // no object. Its message is empty because the details already sit in the error
            // records.
            throw new System.ArgumentException();
        }
    }
}
