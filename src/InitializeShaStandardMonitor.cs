/*
 * Produces a ShaStandardMonitor model from the bound parameters, all eight of which are optional.
 * Each setter flags its parameter as supplied, and ProcessRecord copies only flagged values onto a
 * new model before calling Validate. Because nothing is mandatory, running the command with no
 * arguments still builds a model, with no property copied, and leaves the decision entirely to
 * Validate. A clean result is written to the pipeline; otherwise each result is reported and an
 * ArgumentException is thrown.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Linq;

    /// <summary>
    /// Command name Initialize-ShaStandardMonitor. It never prompts for confirmation and advertises
    /// ShaStandardMonitor as its output type.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "ShaStandardMonitor", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaStandardMonitor))]
    public class InitializeShaStandardMonitor : System.Management.Automation.PSCmdlet
    {
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }

            set
            {
                this._Description = value;
                // The flag, not the value, tells ProcessRecord that Description was bound, so an
                // empty string still counts as supplied.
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
                // An int cannot be null, so this flag separates a deliberate -Revision 0 from an
                // omitted Revision. Only the former is copied.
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
        /// Runs once per invocation, since no parameter reads pipeline input. It builds the model,
        /// copies flagged values, validates, and then emits or fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug-stream trace only; it has no effect on the output.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaStandardMonitor");
            EvteTo.Bindings.Nsx.Policy.Model.ShaStandardMonitor value = new EvteTo.Bindings.Nsx.Policy.Model.ShaStandardMonitor();
            // Every copy is guarded, so with no arguments none of these blocks run and the model
            // stays as constructed.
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
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }
            // A null return from Validate is taken to mean no problems, the same as an empty
            // collection.
            var validationResults = value.Validate();
            if (validationResults == null || !validationResults.Any())
            {
                // Writes the valid model and returns before the error loop.
                this.WriteObject(value);
                return;
            }

            foreach (var validationResult in validationResults)
            {
                // One non-terminating InvalidArgument error per result, with the result as target
                // object, so all failures are visible together.
                this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
            }

            // Ends the command with a terminating error once all failures are written, so no
            // partial object is ever emitted.
            throw new System.ArgumentException();
        }
    }
}
