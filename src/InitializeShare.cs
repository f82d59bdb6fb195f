/*
 * Builds a Share model from command-line parameters and emits it only when the model's Validate
 * returns no results. Setters store each value and raise a per-parameter flag. ProcessRecord
 * copies only flagged values, so omitted ones, including the SharingStrategy enum, keep the
 * model's defaults. SharedWith is the only mandatory parameter. Any validation failure is written
 * as an error record and then turned into a terminating ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Linq;

    /// <summary>
    /// Exposed as Initialize-Share, with no confirmation prompt. OutputType names Share as the
    /// emitted type.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "Share", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Share))]
    public class InitializeShare : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// An enum parameter: PowerShell converts a member name given as text, case-insensitively,
        /// and rejects names the enum does not define.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Share.SharingStrategyEnum SharingStrategy
        {
            get { return this._SharingStrategy; }

            set
            {
                this._SharingStrategy = value;
                this._SharingStrategySpecified = true;
            }
        }

        /// <summary>
        /// Before binding this holds the enum's zero value. That value reaches the model only if
        /// the setter actually ran.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Share.SharingStrategyEnum _SharingStrategy;

        private bool _SharingStrategySpecified;

        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }

            set
            {
                this._Description = value;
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
        /// Mandatory list: by default PowerShell refuses null or an empty collection here, so
        /// SharedWith arrives with at least one entry when run from PowerShell.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> SharedWith
        {
            get { return this._SharedWith; }

            set
            {
                this._SharedWith = value;
                // Always set once PowerShell has bound the mandatory SharedWith. ProcessRecord
                // still checks it like the optional flags.
                this._SharedWithSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _SharedWith;

        private bool _SharedWithSpecified;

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
        public int Revision
        {
            get { return this._Revision; }

            set
            {
                this._Revision = value;
                // Lets ProcessRecord copy a typed -Revision 0 while skipping Revision when it was
                // never bound, although both leave the field at 0.
                this._RevisionSpecified = true;
            }
        }

        private int _Revision;

        private bool _RevisionSpecified;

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
        /// Called once per invocation, since no parameter takes pipeline input. It assembles the
        /// Share, validates it, and emits or fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Visible only on the debug stream.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Share");
            EvteTo.Bindings.Nsx.Policy.Model.Share value = new EvteTo.Bindings.Nsx.Policy.Model.Share();
            // The enum is copied only when bound, so an omitted -SharingStrategy never writes the
            // enum's zero value over the model's default.
            if (this._SharingStrategySpecified)
            {
                value.SharingStrategy = this.SharingStrategy;
            }
            if (this._DescriptionSpecified)
            {
                value.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                value.Self = this.Self;
            }
            if (this._SharedWithSpecified)
            {
                value.SharedWith = this.SharedWith;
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
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }
            // Validation sees the model only after all flagged copies. A null result counts as
            // success.
            var validationResults = value.Validate();
            if (validationResults == null || !validationResults.Any())
            {
                // Emits the valid Share and returns, skipping the failure path.
                this.WriteObject(value);
                return;
            }

            foreach (var validationResult in validationResults)
            {
                // Each failure becomes an InvalidArgument error carrying the validation message
                // and, as target object, the result itself. All of them are written before the
                // throw.
                this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
            }

            // Makes the command fail terminating after reporting, so no invalid Share is ever
            // written to the pipeline.
            throw new System.ArgumentException();
        }
    }
}
