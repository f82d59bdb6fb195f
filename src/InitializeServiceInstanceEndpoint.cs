/*
 * Builds a ServiceInstanceEndpoint from the bound parameters and writes it to the pipeline. Each
 * parameter property pairs its backing field with a flag set in the setter. ProcessRecord copies a
 * value onto the new object only when that flag is true, so unbound parameters leave the object's
 * defaults alone. Problems from Validate become error records, and an exception then stops the
 * command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    using global::EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet for a ServiceInstanceEndpoint; the object is checked and is written only if that
    /// check finds nothing.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ServiceInstanceEndpoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ServiceInstanceEndpoint))]
    public class InitializeServiceInstanceEndpoint : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            // The flag records binding, not content: passing an empty string or $null for an
            // optional string still sets it, and that value is then copied onto the result.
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

        [Parameter(Mandatory = true)]
        public System.String ServiceInterfacePath
        {
            get { return _ServiceInterfacePath; }
            // The parameter is mandatory and has no AllowEmptyString or AllowNull, so PowerShell
            // binding rejects null or an empty string. In a PowerShell invocation this flag is
            // therefore set before ProcessRecord runs.
            set { _ServiceInterfacePath = value; _ServiceInterfacePathSpecified = true; }
        }
        private System.String _ServiceInterfacePath;
        private System.Boolean _ServiceInterfacePathSpecified;

        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;

        [Parameter(Mandatory = true)]
        public List<IPInfo> TargetIps
        {
            get { return _TargetIps; }
            // A mandatory collection without AllowEmptyCollection or AllowNull cannot bind to
            // $null or an empty list, so TargetIps holds at least one element by the time it is
            // copied.
            set { _TargetIps = value; _TargetIpsSpecified = true; }
        }
        private List<IPInfo> _TargetIps;
        private System.Boolean _TargetIpsSpecified;

        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            // The flag matters most for value types. Without it, an omitted Revision could not be
            // told from an explicit 0, because both leave the field at 0.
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
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceInstanceEndpoint");

            var result = new ServiceInstanceEndpoint();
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
            if (this._ServiceInterfacePathSpecified)
            {
                result.ServiceInterfacePath = this.ServiceInterfacePath;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._TargetIpsSpecified)
            {
                result.TargetIps = this.TargetIps;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }

            // Validate may return null or an empty collection, and both count as no problems. The
            // null test comes first so that Any is never called on null.
            var result_validation = result.Validate();
            if (result_validation != null && result_validation.Any())
            {
                foreach (var r in result_validation)
                {
                    // Each problem becomes its own non-terminating error record, with its message
                    // wrapped in an ArgumentException, category InvalidArgument, and the problem
                    // object as target. For example, two problems give two error records and then
                    // the throw.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, r));;
                }
                // Throwing from ProcessRecord turns this into a terminating error, so an object
                // that failed validation is never written.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
