/*
 * Builds a ServiceInterface from the bound parameters, runs its validation, and writes it to the
 * pipeline. Every parameter property keeps a companion flag that its setter raises. ProcessRecord
 * consults those flags one by one and copies only bound values, so unbound ones keep whatever the
 * new object starts with. Subnets is the only mandatory parameter, so PowerShell enforces its
 * presence during binding, before any copying. Reported problems are written as errors, followed
 * by an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    using global::EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet for a ServiceInterface; validation runs, and any reported problem ends the record
    /// with an exception.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ServiceInterface", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ServiceInterface))]
    public class InitializeServiceInterface : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            // Any bound value raises the flag, including $null or an empty string, since this
            // optional parameter has no validation attributes, so such values are copied onto the
            // result too.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public System.String DhcpRelayPath
        {
            get { return _DhcpRelayPath; }
            // DhcpRelayPath is optional and is copied only if bound, so an omitted path leaves the
            // ServiceInterface property at its initial value.
            set { _DhcpRelayPath = value; _DhcpRelayPathSpecified = true; }
        }
        private System.String _DhcpRelayPath;
        private System.Boolean _DhcpRelayPathSpecified;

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
        public List<InterfaceSubnet> Subnets
        {
            get { return _Subnets; }
            // Being mandatory without AllowEmptyCollection or AllowNull, Subnets cannot bind to
            // $null or an empty list, so at least one subnet is present when it is copied.
            set { _Subnets = value; _SubnetsSpecified = true; }
        }
        private List<InterfaceSubnet> _Subnets;
        private System.Boolean _SubnetsSpecified;

        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            // An int has no "unset" state of its own; this flag separates an explicit -Revision 0
            // from no Revision, which both leave the field at 0.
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
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceInterface");

            // A fresh ServiceInterface is created for each ProcessRecord call, so values never
            // carry over between records.
            var result = new ServiceInterface();
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._DhcpRelayPathSpecified)
            {
                result.DhcpRelayPath = this.DhcpRelayPath;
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
            if (this._SubnetsSpecified)
            {
                result.Subnets = this.Subnets;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }

            // A null return and an empty collection are both treated as success; checking null
            // first keeps Any from being called on null.
            var result_validation = result.Validate();
            if (result_validation != null && result_validation.Any())
            {
                foreach (var r in result_validation)
                {
                    // One error record per problem, each carrying the problem's message in an
                    // ArgumentException and the problem itself as target object, so every issue is
                    // visible before the command stops.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, r));;
                }
                // The exception escapes ProcessRecord as a terminating error, so WriteObject is
                // skipped for an invalid interface.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
