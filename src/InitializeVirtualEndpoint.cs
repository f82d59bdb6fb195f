namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds a VirtualEndpoint object and writes it to the pipeline when the object's
    /// own validation reports nothing.
    /// </summary>
    [Cmdlet("Initialize", "VirtualEndpoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VirtualEndpoint))]
    public class InitializeVirtualEndpoint : PSCmdlet
    {
        private System.String _Description;
        /// <summary>
        /// Set only by the property setter, so it tells an explicit value apart from the default.
        /// An explicit null or empty string still counts as specified.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <summary>
        /// <para type="description">Describes the resource. </para>
        /// <para type="description"> Maps to the 'description' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }


        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// <para type="description">Represents a link</para>
        /// <para type="description"> Maps to the 'self' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }


        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Defines a name for the resource to be displayed in the Policy UI. If the attribute is missing, it will be defaulted to the resource's ID. The maximum length is 255 characters </para>
        /// <para type="description"> Maps to the 'display_name' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }


        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// <para type="description">(Introduced in 9.0.0) Configuration resources that are associated with this resource</para>
        /// <para type="description"> Maps to the 'children' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }


        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// <para type="description"> Maps to the 'tags' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }


        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">(Introduced in 1.1.0) Type of the resource</para>
        /// <para type="description"> Maps to the 'resource_type' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }


        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPInfo> _TargetIps;
        /// <summary>
        /// TargetIps is mandatory, so PowerShell binds it before ProcessRecord runs. An explicitly
        /// empty list still binds and sets the flag.
        /// </summary>
        private bool _TargetIpsSpecified;
        /// <summary>
        /// <para type="description">List of comma separated IPs.</para>
        /// <para type="description"> Maps to the 'target_ips' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPInfo> TargetIps { get { return _TargetIps; } set { _TargetIps = value; _TargetIpsSpecified = true; } }


        private System.Int32 _Revision;
        /// <summary>
        /// Revision is a value type and reads 0 when not bound. This flag is the only way to tell 0
        /// from "not given".
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Indicates the current revision number of the object as seen by NSX-T API server. This attribute can be used for resource versioning purpose(introduced in v3.0)</para>
        /// <para type="description"> Maps to the '_revision' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }


        private System.Collections.Generic.List<System.String> _ServiceNames;
        /// <summary>
        /// Mandatory like TargetIps. The list is held by reference as supplied by the caller.
        /// </summary>
        private bool _ServiceNamesSpecified;
        /// <summary>
        /// <para type="description">List of FQDN or domain names.</para>
        /// <para type="description"> Maps to the 'service_names' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.String> ServiceNames { get { return _ServiceNames; } set { _ServiceNames = value; _ServiceNamesSpecified = true; } }


        private System.String _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// <para type="description"> Maps to the 'id' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }


        /// <summary>
        /// Runs once per pipeline input record, so each call builds a fresh object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VirtualEndpoint");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VirtualEndpoint();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_TargetIpsSpecified)
            {
                result.TargetIps = TargetIps;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_ServiceNamesSpecified)
            {
                result.ServiceNames = ServiceNames;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Validate may return null or an empty sequence. Both are treated as success.
            var results = result.Validate();
            if (results != null && results.Any())
            {
                foreach (var validationResult in results)
                {
                    // Each failure becomes its own non-terminating error, so the caller sees every
                    // problem before the terminating throw.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Terminates the pipeline after the errors are written, so a failing object is
                // never emitted.
                throw new ArgumentException();
            } 
            else 
            {
                WriteObject(result);
            } 
        }
    }
}
