namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds a VirtualNetworkApplianceCluster object.
    /// </summary>
    [Cmdlet("Initialize", "VirtualNetworkApplianceCluster", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceCluster))]
    public class InitializeVirtualNetworkApplianceCluster : PSCmdlet
    {
        private System.String _Description;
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


        private EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceCluster.ServiceTypeEnum _ServiceType;
        /// <summary>
        /// Enums default to their first member when not bound. The flag records whether the value
        /// was chosen explicitly.
        /// </summary>
        private bool _ServiceTypeSpecified;
        /// <summary>
        /// <para type="description">Service type of VirtualNetworkApplianceCluster.</para>
        /// <para type="description"> Maps to the 'service_type' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceCluster.ServiceTypeEnum ServiceType { get { return _ServiceType; } set { _ServiceType = value; _ServiceTypeSpecified = true; } }


        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// <para type="description">Defines a name for the resource to be displayed in the Policy UI. If the attribute is missing, it will be defaulted to the resource's ID. The maximum length is 255 characters </para>
        /// <para type="description"> Maps to the 'display_name' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }


        private EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceCluster.ApplianceFormFactorEnum _ApplianceFormFactor;
        /// <summary>
        /// Same rule as ServiceType: an unbound enum reads as its first member, so check the flag
        /// rather than the value.
        /// </summary>
        private bool _ApplianceFormFactorSpecified;
        /// <summary>
        /// <para type="description">Size of VirtualNetworkAppliance in cluster.</para>
        /// <para type="description"> Maps to the 'appliance_form_factor' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceCluster.ApplianceFormFactorEnum ApplianceFormFactor { get { return _ApplianceFormFactor; } set { _ApplianceFormFactor = value; _ApplianceFormFactorSpecified = true; } }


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


        private EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceClusterAdvancedConfiguration _AdvancedConfiguration;
        /// <summary>
        /// Expects an object such as the one written by
        /// Initialize-VirtualNetworkApplianceClusterAdvancedConfiguration.
        /// </summary>
        private bool _AdvancedConfigurationSpecified;
        /// <summary>
        /// <para type="description">This property is used by UI to display.</para>
        /// <para type="description"> Maps to the 'advanced_configuration' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceClusterAdvancedConfiguration AdvancedConfiguration { get { return _AdvancedConfiguration; } set { _AdvancedConfiguration = value; _AdvancedConfigurationSpecified = true; } }


        private System.Boolean _PasswordManagedByVcf;
        /// <summary>
        /// A bool reads false when not bound. The flag separates an explicit false from an omitted
        /// switch.
        /// </summary>
        private bool _PasswordManagedByVcfSpecified;
        /// <summary>
        /// <para type="description">Boolean flag used to distinguish if Password Management of Vedes and Admin URLs are managed by VCF.</para>
        /// <para type="description"> Maps to the 'password_managed_by_vcf' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean PasswordManagedByVcf { get { return _PasswordManagedByVcf; } set { _PasswordManagedByVcf = value; _PasswordManagedByVcfSpecified = true; } }


        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">(Introduced in 1.1.0) Type of the resource</para>
        /// <para type="description"> Maps to the 'resource_type' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }


        private System.Int32 _Revision;
        /// <summary>
        /// Revision reads 0 when not bound, so only the flag shows whether 0 was passed.
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>
        /// <para type="description">Indicates the current revision number of the object as seen by NSX-T API server. This attribute can be used for resource versioning purpose(introduced in v3.0)</para>
        /// <para type="description"> Maps to the '_revision' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }


        private System.String _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// <para type="description"> Maps to the 'id' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }


        /// <summary>
        /// Builds one object per input record and emits it only if Validate reports nothing.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceCluster");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceCluster();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_ServiceTypeSpecified)
            {
                result.ServiceType = ServiceType;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ApplianceFormFactorSpecified)
            {
                result.ApplianceFormFactor = ApplianceFormFactor;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_AdvancedConfigurationSpecified)
            {
                result.AdvancedConfiguration = AdvancedConfiguration;
            }
            if (_PasswordManagedByVcfSpecified)
            {
                result.PasswordManagedByVcf = PasswordManagedByVcf;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // A null or empty result from Validate counts as valid.
            var results = result.Validate();
            if (results != null && results.Any())
            {
                foreach (var validationResult in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Reached only after all errors are written. The bare exception ends the pipeline
                // for this invocation.
                throw new ArgumentException();
            } 
            else 
            {
                WriteObject(result);
            } 
        }
    }
}
