namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// <para type="description"> The options exposed by the PowerCLI command to build an Object</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "EnforcementPoint" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EnforcementPoint))]
    public class InitializeEnforcementPoint : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary>
        /// Backing field for Description. Null may be bound explicitly, so whether it was given is
        /// tracked by its own flag.
        /// </summary>
        private System.String _Description;

        /// <summary>
        /// Raised only by the Description setter.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Flag denotes whether enforcement points automatically force-sync a rule/group realization and its prerequisites to all transport nodes it manages after any local cache reset events, including restart of the management plane or the transport fabric or transport nodes.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean AutoEnforce { get { return _AutoEnforce; } set { _AutoEnforce = value; _AutoEnforceSpecified = true; } }

        /// <summary>
        /// Backing field for AutoEnforce. It defaults to false, so the flag below is what tells an
        /// explicit false apart from "not given".
        /// </summary>
        private System.Boolean _AutoEnforce;

        /// <summary>
        /// Raised only by the AutoEnforce setter.
        /// </summary>
        private bool _AutoEnforceSpecified;

        /// <summary>
        /// <para type="description">Self resource link</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        /// <summary>
        /// Backing field for Self.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        /// <summary>
        /// Raised only by the Self setter.
        /// </summary>
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary>
        /// Backing field for DisplayName.
        /// </summary>
        private System.String _DisplayName;

        /// <summary>
        /// Raised only by the DisplayName setter.
        /// </summary>
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description"> A resource may be a standalone resource or be part of a hierarchy. In the scenario it is a part of a hierarchy a link to both the child resource and the parent resource is set with one resource link containing relation of type CHILD and another containing relationship type PARENT. If the Relationship type is not set, the relationship type is assumed to be TREE_NODE.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        /// <summary>
        /// Backing field for Children.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        /// <summary>
        /// Raised only by the Children setter.
        /// </summary>
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        /// <summary>
        /// Backing field for Tags.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        /// <summary>
        /// Raised only by the Tags setter.
        /// </summary>
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Must be set to the value EnforcementPoint for an EnforcementPoint.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary>
        /// Backing field for ResourceType, held as a free string.
        /// </summary>
        private System.String _ResourceType;

        /// <summary>
        /// Raised only by the ResourceType setter.
        /// </summary>
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Defaults to package name and generated class name</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary>
        /// Backing field for Revision. The type is signed Int32.
        /// </summary>
        private System.Int32 _Revision;

        /// <summary>
        /// Raised only by the Revision setter.
        /// </summary>
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

        /// <summary>
        /// Backing field for Id.
        /// </summary>
        private System.String _Id;

        /// <summary>
        /// Raised only by the Id setter.
        /// </summary>
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">Information required for establishing connection with the External entity in order to push status, receive requests</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo ConnectionInfo { get { return _ConnectionInfo; } set { _ConnectionInfo = value; _ConnectionInfoSpecified = true; } }

        /// <summary>
        /// Backing field for ConnectionInfo. The parameter is mandatory, so PowerShell requires it
        /// before ProcessRecord runs.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo _ConnectionInfo;

        /// <summary>
        /// Raised only by the ConnectionInfo setter.
        /// </summary>
        private bool _ConnectionInfoSpecified;

        /// <summary>
        /// Creates an EnforcementPoint for each pipeline record, validates it, and outputs it only
        /// when no rule fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EnforcementPoint");

            // A new instance is built for every record.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.EnforcementPoint();
            if(_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if(_AutoEnforceSpecified)
            {
                model.AutoEnforce = AutoEnforce;
            }
            if(_SelfSpecified)
            {
                model.Self = Self;
            }
            if(_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if(_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if(_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if(_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if(_IdSpecified)
            {
                model.Id = Id;
            }
            if(_ConnectionInfoSpecified)
            {
                model.ConnectionInfo = ConnectionInfo;
            }

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            // Both a null and an empty result set are treated as passing.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Writes each failure as a separate InvalidArgument error, with the result
                    // attached.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after every error is written, so all problems are visible and
                // nothing is output.
                throw new System.ArgumentException();
            }
            else
            {
                // Reached only when validation returned no results.
                WriteObject(model);
            }
        }
    }
}
