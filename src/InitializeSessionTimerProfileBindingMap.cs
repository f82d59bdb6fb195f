/*
 * Builds a SessionTimerProfileBindingMap from the bound parameters and writes it to the pipeline
 * when validation raises nothing. Each parameter's setter stores the value and sets a paired flag.
 * ProcessRecord copies across only the flagged values, so omitted parameters leave the map's
 * defaults untouched. ProfilePath is mandatory and is enforced by PowerShell binding. Problems
 * become error records, followed by an exception that ends the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    using global::EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet for a SessionTimerProfileBindingMap; it validates and writes the map only when no
    /// problem is reported.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SessionTimerProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SessionTimerProfileBindingMap))]
    public class InitializeSessionTimerProfileBindingMap : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            // The flag tracks binding only, so an explicit $null or empty description is treated
            // as specified and copied onto the map.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;

        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private List<ChildPolicyConfigResource> _Children;
        private System.Boolean _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private System.Boolean _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;

        [Parameter(Mandatory = true)]
        public System.String ProfilePath
        {
            // Mandatory with no AllowEmptyString or AllowNull, so a null or empty profile path is
            // refused at binding, and in a PowerShell invocation this flag is set before
            // ProcessRecord runs.
            get { return _ProfilePath; }
            set { _ProfilePath = value; _ProfilePathSpecified = true; }
        }
        private System.String _ProfilePath;
        private System.Boolean _ProfilePathSpecified;

        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            // Without this flag an omitted Revision and an explicit 0 would look the same, because
            // the int field defaults to 0.
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private System.Boolean _IdSpecified;

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SessionTimerProfileBindingMap");

            // A separate map is created on each ProcessRecord call; properties not copied below
            // keep their constructor values.
            var result = new SessionTimerProfileBindingMap();
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._ProfilePathSpecified)
            {
                result.ProfilePath = this.ProfilePath;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }

            // Validate may hand back null or an empty collection, and either is taken as no
            // problems; the null test guards the call to Any.
            var result_validation = result.Validate();
            if (result_validation != null && result_validation.Any())
            {
                foreach (var r in result_validation)
                {
                    // Each problem yields one non-terminating error record, with its message in an
                    // ArgumentException, category InvalidArgument, and the problem as target. For
                    // example, one problem gives one record, then the throw.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, r));;
                }
                // Raising after all errors are written turns the failure into a terminating one,
                // so WriteObject is never reached for an invalid map.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
