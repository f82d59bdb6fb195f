/*
 * Eight PowerShell cmdlets under the Initialize verb each build one fresh model object from their
 * bound parameters, check it, and write it to the pipeline. Binding calls each public property
 * setter, which stores the value in a private backing property and raises a paired Specified flag.
 * ProcessRecord then creates the model object and copies across only the values whose flags are
 * raised. It calls the object's Validate and then either reports every validation message and
 * throws, or emits the object. The flags belong to the cmdlet instance and are never cleared, so
 * they persist across every record processed in one invocation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-ALBControllerVcenterServerCreationRequest takes four mandatory strings and emits
    /// one ALBControllerVcenterServerCreationRequest. ConfirmImpact.None and the absence of any
    /// ShouldProcess call mean it never asks for confirmation. OutputType only advertises the
    /// emitted type to tools such as Get-Command and does not convert anything.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ALBControllerVcenterServerCreationRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ALBControllerVcenterServerCreationRequest))]
    public class InitializeALBControllerVcenterServerCreationRequest : PSCmdlet
    {
        #region Field Backers

        /// <summary>
        /// Backing store for CloudName; ProcessRecord reads it back through the public getter,
        /// which returns it unchanged.
        /// </summary>
        private System.String _CloudName { get; set; }
        /// <summary>
        /// Raised only by the CloudName setter and never lowered, it records that binding assigned
        /// a value. This lets ProcessRecord tell an assigned value from an untouched one even when
        /// the assigned value equals the type default.
        /// </summary>
        private System.Boolean _CloudNameSpecified { get; set; }
        private System.String _VcenterUrl { get; set; }
        private System.Boolean _VcenterUrlSpecified { get; set; }
        private System.String _VcenterCredentialsName { get; set; }
        private System.Boolean _VcenterCredentialsNameSpecified { get; set; }
        private System.String _Name { get; set; }
        private System.Boolean _NameSpecified { get; set; }
        #endregion Field Backers

        /// <summary>
        /// Mandatory string parameter. PowerShell prompts for it, or fails binding, when it is
        /// absent, and by default rejects $null or an empty string for a mandatory parameter. So by
        /// the time ProcessRecord runs, the flag is raised and the value is non-empty.
        /// </summary>
        [Parameter(Mandatory=true)]
        public System.String CloudName
        {
            get
            {
                return _CloudName;
            }
            set
            {
                // Storing and flagging happen together on every assignment; a second assignment
                // overwrites the value and leaves the flag raised.
                _CloudName = value;
                _CloudNameSpecified = true;
            }
        }

        [Parameter(Mandatory=true)]
        public System.String VcenterUrl
        {
            get
            {
                return _VcenterUrl;
            }
            set
            {
                _VcenterUrl = value;
                _VcenterUrlSpecified = true;
            }
        }

        [Parameter(Mandatory=true)]
        public System.String VcenterCredentialsName
        {
            get
            {
                return _VcenterCredentialsName;
            }
            set
            {
                _VcenterCredentialsName = value;
                _VcenterCredentialsNameSpecified = true;
            }
        }

        [Parameter(Mandatory=true)]
        public System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                _NameSpecified = true;
            }
        }

        /// <summary>
        /// Runs once per input record after binding; since no parameter here is pipeline-bound,
        /// that means once per invocation. It turns the flagged parameters into a new request
        /// object, validates it, and either emits it or fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Goes only to the debug stream, so it appears only when debug output is enabled, for
            // example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALBControllerVcenterServerCreationRequest");

            // A new object is created on every call, so nothing from an earlier emitted object is
            // carried into this one.
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ALBControllerVcenterServerCreationRequest();
            // Each copy is guarded by its flag, so an unassigned parameter leaves the model
            // property as the model's constructor set it instead of overwriting it with the cmdlet
            // property's default. All four parameters here are mandatory, so under normal binding
            // every guard passes.
            if (this._NameSpecified)
            {
                result.Name = this.Name;
            }
            if (this._VcenterUrlSpecified)
            {
                result.VcenterUrl = this.VcenterUrl;
            }
            if (this._VcenterCredentialsNameSpecified)
            {
                result.VcenterCredentialsName = this.VcenterCredentialsName;
            }
            if (this._CloudNameSpecified)
            {
                result.CloudName = this.CloudName;
            }

            // Checking of the values is delegated to the model object itself. The cmdlet adds no
            // rules of its own beyond the Mandatory attributes.
            var validationResults = result.Validate();
            // A null result is treated the same as an empty one: no errors are reported and the
            // object is emitted.
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    // Each validation result becomes a separate non-terminating error with
                    // category InvalidArgument and an empty error id. The validation result itself
                    // is the target object, so callers can inspect it in $Error; for example, two
                    // failed checks yield two error records.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // After all messages are written, this terminating throw stops the cmdlet before
                // WriteObject, so a failed validation emits no object. The exception carries no
                // message of its own; the details are in the error records written just before it.
                throw new ArgumentException();
            }

            // Reached only when validation produced nothing; it writes the single object to the
            // output pipeline without enumerating it.
            WriteObject(result);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-AlbControllerVsphereClusterNodeVmDeploymentConfig builds an
    /// AlbControllerVsphereClusterNodeVmDeploymentConfig from fourteen parameters. Six are
    /// mandatory (VcId, ManagementNetworkId, Hostname, ComputeId, StorageId, PlacementType) and
    /// eight are optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AlbControllerVsphereClusterNodeVmDeploymentConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AlbControllerVsphereClusterNodeVmDeploymentConfig))]
    public class InitializeAlbControllerVsphereClusterNodeVmDeploymentConfig : PSCmdlet
    {
        #region Field Backers

        private System.String _VcId { get; set; }
        private System.Boolean _VcIdSpecified { get; set; }
        private System.String _ManagementNetworkId { get; set; }
        private System.Boolean _ManagementNetworkIdSpecified { get; set; }
        /// <summary>
        /// The setter stores whatever list binding produced. Passing @() raises the flag and so
        /// sets an empty list on the result, which differs from omitting the parameter, where the
        /// result property is left untouched.
        /// </summary>
        private List<System.String> _NtpServers { get; set; }
        private System.Boolean _NtpServersSpecified { get; set; }
        private System.String _Hostname { get; set; }
        private System.Boolean _HostnameSpecified { get; set; }
        private System.String _ComputeId { get; set; }
        private System.Boolean _ComputeIdSpecified { get; set; }
        private List<System.String> _DnsServers { get; set; }
        private System.Boolean _DnsServersSpecified { get; set; }
        private System.String _HostId { get; set; }
        private System.Boolean _HostIdSpecified { get; set; }
        private System.String _StorageId { get; set; }
        private System.Boolean _StorageIdSpecified { get; set; }
        /// <summary>
        /// An enum value is never null, so without the flag an omitted DiskProvisioning could not
        /// be told apart from its default member. The flag is what keeps that default from being
        /// written onto the result.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.AlbControllerVsphereClusterNodeVmDeploymentConfig.DiskProvisioningEnum _DiskProvisioning { get; set; }
        private System.Boolean _DiskProvisioningSpecified { get; set; }
        private List<EvteTo.Bindings.Nsx.Policy.Model.IPSubnet> _ManagementPortSubnets { get; set; }
        private System.Boolean _ManagementPortSubnetsSpecified { get; set; }
        private EvteTo.Bindings.Nsx.Policy.Model.ALBControllerNodeVMDeploymentConfig.PlacementTypeEnum _PlacementType { get; set; }
        private System.Boolean _PlacementTypeSpecified { get; set; }
        private System.String _DisplayName { get; set; }
        private System.Boolean _DisplayNameSpecified { get; set; }
        private List<System.String> _DefaultGatewayAddresses { get; set; }
        private System.Boolean _DefaultGatewayAddressesSpecified { get; set; }
        private System.String _StoragePolicyId { get; set; }
        private System.Boolean _StoragePolicyIdSpecified { get; set; }
        #endregion Field Backers

        [Parameter(Mandatory=true)]
        public System.String VcId
        {
            get
            {
                return _VcId;
            }
            set
            {
                _VcId = value;
                _VcIdSpecified = true;
            }
        }

        [Parameter(Mandatory=true)]
        public System.String ManagementNetworkId
        {
            get
            {
                return _ManagementNetworkId;
            }
            set
            {
                _ManagementNetworkId = value;
                _ManagementNetworkIdSpecified = true;
            }
        }

        /// <summary>
        /// Optional list parameter. PowerShell converts a single string on the command line into a
        /// one-element list, and a comma-separated value into a list of those strings in order.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<System.String> NtpServers
        {
            get
            {
                return _NtpServers;
            }
            set
            {
                _NtpServers = value;
                _NtpServersSpecified = true;
            }
        }

        [Parameter(Mandatory=true)]
        public System.String Hostname
        {
            get
            {
                return _Hostname;
            }
            set
            {
                _Hostname = value;
                _HostnameSpecified = true;
            }
        }

        [Parameter(Mandatory=true)]
        public System.String ComputeId
        {
            get
            {
                return _ComputeId;
            }
            set
            {
                _ComputeId = value;
                _ComputeIdSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<System.String> DnsServers
        {
            get
            {
                return _DnsServers;
            }
            set
            {
                _DnsServers = value;
                _DnsServersSpecified = true;
            }
        }

        /// <summary>
        /// Optional, unlike ComputeId and StorageId; when it is omitted, the result's HostId is not
        /// assigned at all.
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.String HostId
        {
            get
            {
                return _HostId;
            }
            set
            {
                _HostId = value;
                _HostIdSpecified = true;
            }
        }

        [Parameter(Mandatory=true)]
        public System.String StorageId
        {
            get
            {
                return _StorageId;
            }
            set
            {
                _StorageId = value;
                _StorageIdSpecified = true;
            }
        }

        /// <summary>
        /// Optional enum. PowerShell converts a member name given as a string, and rejects a name
        /// that is not a member during binding, before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.AlbControllerVsphereClusterNodeVmDeploymentConfig.DiskProvisioningEnum DiskProvisioning
        {
            get
            {
                return _DiskProvisioning;
            }
            set
            {
                _DiskProvisioning = value;
                _DiskProvisioningSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.IPSubnet> ManagementPortSubnets
        {
            get
            {
                return _ManagementPortSubnets;
            }
            set
            {
                _ManagementPortSubnets = value;
                _ManagementPortSubnetsSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory enum, so binding always supplies a member of the enum and the guard in
        /// ProcessRecord passes.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ALBControllerNodeVMDeploymentConfig.PlacementTypeEnum PlacementType
        {
            get
            {
                return _PlacementType;
            }
            set
            {
                _PlacementType = value;
                _PlacementTypeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<System.String> DefaultGatewayAddresses
        {
            get
            {
                return _DefaultGatewayAddresses;
            }
            set
            {
                _DefaultGatewayAddresses = value;
                _DefaultGatewayAddressesSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.String StoragePolicyId
        {
            get
            {
                return _StoragePolicyId;
            }
            set
            {
                _StoragePolicyId = value;
                _StoragePolicyIdSpecified = true;
            }
        }

        /// <summary>
        /// Follows the same build, validate and emit sequence as the other cmdlets. Of the eight
        /// optional values, the result receives only those the caller named.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AlbControllerVsphereClusterNodeVmDeploymentConfig");

            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.AlbControllerVsphereClusterNodeVmDeploymentConfig();
            // PlacementType's enum is declared on the ALBControllerNodeVMDeploymentConfig type.
            if (this._PlacementTypeSpecified)
            {
                result.PlacementType = this.PlacementType;
            }
            if (this._VcIdSpecified)
            {
                result.VcId = this.VcId;
            }
            if (this._ManagementNetworkIdSpecified)
            {
                result.ManagementNetworkId = this.ManagementNetworkId;
            }
            // Example: passing -NtpServers 'a','b' raises the flag and copies a two-element list.
            // Leaving it out skips this block, so NtpServers on the result keeps the model's own
            // initial value.
            if (this._NtpServersSpecified)
            {
                result.NtpServers = this.NtpServers;
            }
            if (this._HostnameSpecified)
            {
                result.Hostname = this.Hostname;
            }
            if (this._ComputeIdSpecified)
            {
                result.ComputeId = this.ComputeId;
            }
            if (this._DnsServersSpecified)
            {
                result.DnsServers = this.DnsServers;
            }
            if (this._HostIdSpecified)
            {
                result.HostId = this.HostId;
            }
            if (this._StorageIdSpecified)
            {
                result.StorageId = this.StorageId;
            }
            // Without this guard, an omitted DiskProvisioning would overwrite the result with the
            // enum's default member, because the backing property holds that default from
            // construction.
            if (this._DiskProvisioningSpecified)
            {
                result.DiskProvisioning = this.DiskProvisioning;
            }
            if (this._ManagementPortSubnetsSpecified)
            {
                result.ManagementPortSubnets = this.ManagementPortSubnets;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._DefaultGatewayAddressesSpecified)
            {
                result.DefaultGatewayAddresses = this.DefaultGatewayAddresses;
            }
            if (this._StoragePolicyIdSpecified)
            {
                result.StoragePolicyId = this.StoragePolicyId;
            }

            // Validation runs once, after all copies, so it judges the complete object rather than
            // each property as it is set.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-ALGTypeServiceEntry builds an ALGTypeServiceEntry. Only DestinationPorts and Alg
    /// are mandatory; the rest, including Revision and the Children and Tags lists, are copied only
    /// when given.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ALGTypeServiceEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.ALGTypeServiceEntry))]
    public class InitializeALGTypeServiceEntry : PSCmdlet
    {
        #region Field Backers

        private System.String _Description { get; set; }
        private System.Boolean _DescriptionSpecified { get; set; }
        private List<System.String> _DestinationPorts { get; set; }
        private System.Boolean _DestinationPortsSpecified { get; set; }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self { get; set; }
        private System.Boolean _SelfSpecified { get; set; }
        private System.String _DisplayName { get; set; }
        private System.Boolean _DisplayNameSpecified { get; set; }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children { get; set; }
        private System.Boolean _ChildrenSpecified { get; set; }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags { get; set; }
        private System.Boolean _TagsSpecified { get; set; }
        private List<System.String> _SourcePorts { get; set; }
        private System.Boolean _SourcePortsSpecified { get; set; }
        private System.String _ResourceType { get; set; }
        private System.Boolean _ResourceTypeSpecified { get; set; }
        /// <summary>
        /// Int32 defaults to 0, so the flag, not the value, records whether a revision was
        /// supplied.
        /// </summary>
        private System.Int32 _Revision { get; set; }
        private System.Boolean _RevisionSpecified { get; set; }
        private System.String _Id { get; set; }
        private System.Boolean _IdSpecified { get; set; }
        private EvteTo.Bindings.Nsx.Policy.Model.ALGTypeServiceEntry.AlgEnum _Alg { get; set; }
        private System.Boolean _AlgSpecified { get; set; }
        #endregion Field Backers

        [Parameter(Mandatory=false)]
        public System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory list. PowerShell by default rejects an empty collection or $null for a
        /// mandatory parameter, so at least one port string reaches the result.
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<System.String> DestinationPorts
        {
            get
            {
                return _DestinationPorts;
            }
            set
            {
                _DestinationPorts = value;
                _DestinationPortsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<System.String> SourcePorts
        {
            get
            {
                return _SourcePorts;
            }
            set
            {
                _SourcePorts = value;
                _SourcePortsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.String ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Worked case: -Revision 0 raises the flag and writes 0 to the result. Omitting -Revision
        /// writes nothing, even though the getter also returns 0.
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.String Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory enum declared on ALGTypeServiceEntry itself; a name PowerShell cannot convert
        /// to a member fails binding.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ALGTypeServiceEntry.AlgEnum Alg
        {
            get
            {
                return _Alg;
            }
            set
            {
                _Alg = value;
                _AlgSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ALGTypeServiceEntry");

            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.ALGTypeServiceEntry();
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._DestinationPortsSpecified)
            {
                result.DestinationPorts = this.DestinationPorts;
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
            if (this._SourcePortsSpecified)
            {
                result.SourcePorts = this.SourcePorts;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            // Revision is this cmdlet's only optional value-type parameter, so this is the one
            // guard here where an explicit default value and an omitted one lead to different
            // results.
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            if (this._AlgSpecified)
            {
                result.Alg = this.Alg;
            }

            // Any returned result blocks the entry from being emitted; there is no partial output.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-AllocationBasedOnFailureDomain builds an AllocationBasedOnFailureDomain from a
    /// mandatory action type and an optional Enabled Boolean.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AllocationBasedOnFailureDomain", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AllocationBasedOnFailureDomain))]
    public class InitializeAllocationBasedOnFailureDomain : PSCmdlet
    {
        #region Field Backers

        private EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction.ActionTypeEnum _ActionType { get; set; }
        private System.Boolean _ActionTypeSpecified { get; set; }
        /// <summary>
        /// Boolean defaults to false, so this flag separates an explicit -Enabled $false from no
        /// value at all.
        /// </summary>
        private System.Boolean _Enabled { get; set; }
        private System.Boolean _EnabledSpecified { get; set; }
        #endregion Field Backers

        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction.ActionTypeEnum ActionType
        {
            get
            {
                return _ActionType;
            }
            set
            {
                _ActionType = value;
                _ActionTypeSpecified = true;
            }
        }

        /// <summary>
        /// This is a Boolean parameter, not a switch; it takes a value such as -Enabled $true or
        /// -Enabled $false.
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Boolean Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AllocationBasedOnFailureDomain");

            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.AllocationBasedOnFailureDomain();
            // ActionType is declared on AllocationRuleAction.
            if (this._ActionTypeSpecified)
            {
                result.ActionType = this.ActionType;
            }
            // Example: with -Enabled $false this block writes false. With no -Enabled it is
            // skipped, and the result's Enabled is left as constructed.
            if (this._EnabledSpecified)
            {
                result.Enabled = this.Enabled;
            }

            // As in the other cmdlets, the exception is raised only after all messages are
            // written, not on the first one.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-AllocationRule wraps an AllocationRuleAction in a new AllocationRule. It is the
    /// only cmdlet here that takes a parameter from the pipeline.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AllocationRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AllocationRule))]
    public class InitializeAllocationRule : PSCmdlet
    {
        #region Field Backers

        private EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction _Action { get; set; }
        private System.Boolean _ActionSpecified { get; set; }
        #endregion Field Backers

        /// <summary>
        /// ValueFromPipeline lets AllocationRuleAction objects, such as those from
        /// Initialize-AllocationRuleAction, be piped in. Each piped object rebinds Action and
        /// triggers one ProcessRecord call.
        /// </summary>
        [Parameter(Mandatory=true, ValueFromPipeline=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction Action
        {
            get
            {
                return _Action;
            }
            set
            {
                _Action = value;
                _ActionSpecified = true;
            }
        }

        /// <summary>
        /// Called once per piped Action, so piping three actions yields three separate
        /// AllocationRule objects, each holding the action bound for that record.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AllocationRule");

            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.AllocationRule();
            // The flag is never cleared, so after the first record it stays raised. Every record
            // rebinds Action before this check, so each rule still receives its own record's
            // action.
            if (this._ActionSpecified)
            {
                result.Action = this.Action;
            }

            // A failed validation throws from inside ProcessRecord, which ends the whole pipeline,
            // so later piped actions are not turned into rules.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-AllocationRuleAction builds an AllocationRuleAction from a single mandatory
    /// action type; its output can be piped straight into Initialize-AllocationRule.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AllocationRuleAction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction))]
    public class InitializeAllocationRuleAction : PSCmdlet
    {
        #region Field Backers

        private EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction.ActionTypeEnum _ActionType { get; set; }
        private System.Boolean _ActionTypeSpecified { get; set; }
        #endregion Field Backers

        /// <summary>
        /// Uses the same ActionTypeEnum as Initialize-AllocationBasedOnFailureDomain, so both
        /// cmdlets accept the same names.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction.ActionTypeEnum ActionType
        {
            get
            {
                return _ActionType;
            }
            set
            {
                _ActionType = value;
                _ActionTypeSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction");

            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.AllocationRuleAction();
            // With one mandatory parameter, this guard always passes under normal binding.
            if (this._ActionTypeSpecified)
            {
                result.ActionType = this.ActionType;
            }

            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Terminating error after the messages; nothing is written to the output.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-AnalyticsMaintenanceMode builds an AnalyticsMaintenanceMode from a mandatory
    /// Enable Boolean and an optional agent error message string.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AnalyticsMaintenanceMode", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AnalyticsMaintenanceMode))]
    public class InitializeAnalyticsMaintenanceMode : PSCmdlet
    {
        #region Field Backers

        private System.String _AgentErrorMessage { get; set; }
        private System.Boolean _AgentErrorMessageSpecified { get; set; }
        private System.Boolean _Enable { get; set; }
        private System.Boolean _EnableSpecified { get; set; }
        #endregion Field Backers

        [Parameter(Mandatory=false)]
        public System.String AgentErrorMessage
        {
            get
            {
                return _AgentErrorMessage;
            }
            set
            {
                _AgentErrorMessage = value;
                _AgentErrorMessageSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory Boolean: the caller must give a value, so -Enable $false is an explicit
        /// request for false and is copied just like $true.
        /// </summary>
        [Parameter(Mandatory=true)]
        public System.Boolean Enable
        {
            get
            {
                return _Enable;
            }
            set
            {
                _Enable = value;
                _EnableSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AnalyticsMaintenanceMode");

            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.AnalyticsMaintenanceMode();
            // Because Enable is mandatory, this copy happens on every normal call, including when
            // the value is false.
            if (this._EnableSpecified)
            {
                result.Enable = this.Enable;
            }
            // AgentErrorMessage is copied only when named. An explicitly empty string,
            // -AgentErrorMessage '', raises the flag and is copied as empty.
            if (this._AgentErrorMessageSpecified)
            {
                result.AgentErrorMessage = this.AgentErrorMessage;
            }

            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // The bare ArgumentException ends the command; the error details live only in the
                // InvalidArgument records written just above.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize-AntreaHeartbeatConfig builds an AntreaHeartbeatConfig. ReportInterval is its one
    /// mandatory parameter; description, self link, display name, children, tags, resource type,
    /// revision and id are optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AntreaHeartbeatConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AntreaHeartbeatConfig))]
    public class InitializeAntreaHeartbeatConfig : PSCmdlet
    {
        #region Field Backers

        private System.String _Description { get; set; }
        private System.Boolean _DescriptionSpecified { get; set; }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self { get; set; }
        private System.Boolean _SelfSpecified { get; set; }
        /// <summary>
        /// ReportInterval is an Int32 with no range check in the cmdlet; any limit on it is left to
        /// Validate.
        /// </summary>
        private System.Int32 _ReportInterval { get; set; }
        private System.Boolean _ReportIntervalSpecified { get; set; }
        private System.String _DisplayName { get; set; }
        private System.Boolean _DisplayNameSpecified { get; set; }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children { get; set; }
        private System.Boolean _ChildrenSpecified { get; set; }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags { get; set; }
        private System.Boolean _TagsSpecified { get; set; }
        private System.String _ResourceType { get; set; }
        private System.Boolean _ResourceTypeSpecified { get; set; }
        private System.Int32 _Revision { get; set; }
        private System.Boolean _RevisionSpecified { get; set; }
        private System.String _Id { get; set; }
        private System.Boolean _IdSpecified { get; set; }
        #endregion Field Backers

        [Parameter(Mandatory=false)]
        public System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory Int32. Binding converts numeric text, so -ReportInterval '30' arrives as 30,
        /// while text that is not a number fails binding before ProcessRecord.
        /// </summary>
        [Parameter(Mandatory=true)]
        public System.Int32 ReportInterval
        {
            get
            {
                return _ReportInterval;
            }
            set
            {
                _ReportInterval = value;
                _ReportIntervalSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.String ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public System.String Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AntreaHeartbeatConfig");

            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.AntreaHeartbeatConfig();
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            // Copied on every normal call because the parameter is mandatory; a supplied 0 passes
            // through here and is judged only by Validate.
            if (this._ReportIntervalSpecified)
            {
                result.ReportInterval = this.ReportInterval;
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
            // Revision is copied only when given, so an omitted revision does not put 0 on the
            // heartbeat config.
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }

            // If Validate returns any results, the loop below reports each one and the throw
            // prevents emission.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            // Emits exactly one AntreaHeartbeatConfig per ProcessRecord call, and only after
            // validation found nothing.
            WriteObject(result);
        }
    }
}
