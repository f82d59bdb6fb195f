/*
 * Builds a ServiceReference from its bound parameters and emits it after validation. Each
 * parameter setter stores the value and raises a matching flag. ProcessRecord then transfers only
 * the flagged values, which keeps omitted parameters from overwriting the object's defaults.
 * PartnerServiceName is mandatory and is therefore enforced by PowerShell binding. Problems from
 * Validate are reported as error records, and then the command ends with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    using global::EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet for a ServiceReference; it validates and writes the object only when no problem is
    /// reported.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ServiceReference", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ServiceReference))]
    public class InitializeServiceReference : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            // The flag is raised by any assignment, so an explicit $null or empty description
            // counts as specified and is copied onto the result.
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
        public System.Boolean Enabled
        {
            get { return _Enabled; }
            // Because Enabled is a bool, the flag is the only way to tell -Enabled:$false from
            // leaving Enabled out; only the former is copied onto the result.
            set { _Enabled = value; _EnabledSpecified = true; }
        }
        private System.Boolean _Enabled;
        private System.Boolean _EnabledSpecified;

        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            // As with Enabled, the flag distinguishes an explicit 0 from an omitted Revision,
            // since both leave the field at 0.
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

        [Parameter(Mandatory = true)]
        public System.String PartnerServiceName
        {
            get { return _PartnerServiceName; }
            // Mandatory with no AllowEmptyString or AllowNull, so binding refuses null or an empty
            // name, and this flag is set before ProcessRecord runs in a PowerShell invocation.
            set { _PartnerServiceName = value; _PartnerServiceNameSpecified = true; }
        }
        private System.String _PartnerServiceName;
        private System.Boolean _PartnerServiceNameSpecified;

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceReference");

            // Each ProcessRecord call creates its own ServiceReference; fields skipped below keep
            // what its constructor gives them.
            var result = new ServiceReference();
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
            if (this._EnabledSpecified)
            {
                result.Enabled = this.Enabled;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            if (this._PartnerServiceNameSpecified)
            {
                result.PartnerServiceName = this.PartnerServiceName;
            }

            // Null and an empty collection from Validate both mean no problems; the null check
            // short-circuits before Any is called.
            var result_validation = result.Validate();
            if (result_validation != null && result_validation.Any())
            {
                foreach (var r in result_validation)
                {
                    // Every problem is written separately as a non-terminating error with category
                    // InvalidArgument, its message inside an ArgumentException, and the problem as
                    // target. For example, three problems yield three error records before the
                    // throw.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, r));;
                }
                // The throw makes the failure terminating for this command, so an invalid
                // reference never reaches the pipeline.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
