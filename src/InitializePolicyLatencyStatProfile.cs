using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Latency profiles are used for configuring latency measurement on hosts in
    /// particular DC depending on AppliedTo flag. Only for a particular DC all host
    /// latency measurement can be configured using profile with AppliedOnChildFlag.
    /// </summary>
    [Cmdlet("Initialize", "PolicyLatencyStatProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyLatencyStatProfile))]
    public class InitializePolicyLatencyStatProfile : PSCmdlet
    {
        /// <summary>
        /// Gets or sets the Description property.
        /// corresponds to the "description" property of the schema.
        /// Description of this resource
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Gets or sets the Self property.
        /// corresponds to the "_self" property of the schema.
        /// Link to this resource
        /// 
        /// For (Path) Type: SelfResourceLink
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Gets or sets the SamplingInterval property.
        /// corresponds to the "sampling_interval" property of the schema.
        /// sampling interval in seconds
        /// 
        /// For (Path) Type: long
        /// </summary>
        [Parameter(Mandatory = false)]
        public long SamplingInterval
        {
            // SamplingInterval is a long, so an unbound value reads as 0.
            get { return _SamplingInterval; }
            // The flag separates an explicit interval of 0 from an omitted one.
            set { _SamplingInterval = value; _SamplingIntervalSpecified = true; }
        }
        private long _SamplingInterval;
        private bool _SamplingIntervalSpecified;
        /// <summary>
        /// Gets or sets the PnicLatencyEnabled property.
        /// corresponds to the "pnic_latency_enabled" property of the schema.
        /// For (Path) Type: bool
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool PnicLatencyEnabled
        {
            // An unbound switch reads as false.
            get { return _PnicLatencyEnabled; }
            // The flag separates an explicit false from an omitted PnicLatencyEnabled.
            set { _PnicLatencyEnabled = value; _PnicLatencyEnabledSpecified = true; }
        }
        private bool _PnicLatencyEnabled;
        private bool _PnicLatencyEnabledSpecified;
        /// <summary>
        /// Gets or sets the AppliedToGroupPath property.
        /// corresponds to the "applied_to_group_path" property of the schema.
        /// Policy path of the Group.
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string AppliedToGroupPath
        {
            get { return _AppliedToGroupPath; }
            // The flag records that the group path was bound, even if it was bound as null.
            set { _AppliedToGroupPath = value; _AppliedToGroupPathSpecified = true; }
        }
        private string _AppliedToGroupPath;
        private bool _AppliedToGroupPathSpecified;
        /// <summary>
        /// Gets or sets the DisplayName property.
        /// corresponds to the "display_name" property of the schema.
        /// Defaults to ID if not set
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Gets or sets the Children property.
        /// corresponds to the "children" property of the schema.
        /// For (Path) Type: List&lt;ChildPolicyConfigResource&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Gets or sets the Tags property.
        /// corresponds to the "tags" property of the schema.
        /// Opaque identifiers meaningful to the API user
        /// 
        /// For (Path) Type: List&lt;Tag&gt;
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Gets or sets the ResourceType property.
        /// corresponds to the "resource_type" property of the schema.
        /// Type of resource intent
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Gets or sets the SamplingRate property.
        /// corresponds to the "sampling_rate" property of the schema.
        /// Sampling rate specifies number of packets out of total number of packets it
        /// will measure.It will range from 2 &lt;-&gt; 1000000 (1/100 &lt;-&gt; 1) if not provided
        /// then defaults to 100 if latency enabled.
        /// 
        /// For (Path) Type: long
        /// </summary>
        [Parameter(Mandatory = false)]
        public long SamplingRate
        {
            // An unbound SamplingRate reads as 0. The described range of 2 to 1000000 and the
            // default of 100 are not applied in this cmdlet.
            get { return _SamplingRate; }
            // The flag separates an explicit 0 from an omitted rate, because both leave the field
            // at 0.
            set { _SamplingRate = value; _SamplingRateSpecified = true; }
        }
        private long _SamplingRate;
        private bool _SamplingRateSpecified;
        /// <summary>
        /// Gets or sets the Revision property.
        /// corresponds to the "_revision" property of the schema.
        /// Server-calculated checksum for concurrency control. It changes every time
        /// the resource is changed/updated and if the check-revision property for the
        /// update operation is explicitly set to true or left unset and the supplied
        /// revision value mismatches with the server, the update operation is rejected
        /// to prevent reverting of the resource to prior states that the client has not
        /// seen
        /// 
        /// For (Path) Type: int
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            // The flag separates an explicit Revision of 0 from the field's default.
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Gets or sets the Id property.
        /// corresponds to the "id" property of the schema.
        /// Unique identifier of this resource
        /// 
        /// For (Path) Type: string
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="synopsis">Cmdlet to initialize PolicyLatencyStatProfile.</para>
        /// <para type="description">Cmdlet to initialize PolicyLatencyStatProfile.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyLatencyStatProfile");
EvteTo.Bindings.Nsx.Policy.Model.PolicyLatencyStatProfile Data = new EvteTo.Bindings.Nsx.Policy.Model.PolicyLatencyStatProfile();
if (_DescriptionSpecified)
{
    Data.Description = Description;
}
if (_SelfSpecified)
{
    Data.Self = Self;
}
if (_SamplingIntervalSpecified)
{
    Data.SamplingInterval = SamplingInterval;
}
if (_PnicLatencyEnabledSpecified)
{
    Data.PnicLatencyEnabled = PnicLatencyEnabled;
}
if (_AppliedToGroupPathSpecified)
{
    Data.AppliedToGroupPath = AppliedToGroupPath;
}
if (_DisplayNameSpecified)
{
    Data.DisplayName = DisplayName;
}
if (_ChildrenSpecified)
{
    Data.Children = Children;
}
if (_TagsSpecified)
{
    Data.Tags = Tags;
}
if (_ResourceTypeSpecified)
{
    Data.ResourceType = ResourceType;
}
if (_SamplingRateSpecified)
{
    Data.SamplingRate = SamplingRate;
}
if (_RevisionSpecified)
{
    Data.Revision = Revision;
}
if (_IdSpecified)
{
    Data.Id = Id;
}
var ValidationResult = Data.Validate();
if (ValidationResult != null && ValidationResult.Any())
{
    foreach (var validationError in ValidationResult)
    {
        // Every error is written before stopping, so all failed rules show up together.
        WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
    }
    // The throw ends processing of this record after the errors are written, and nothing is
    // output.
    throw new System.ArgumentException();
}

WriteObject(Data);

        }
    }
}
