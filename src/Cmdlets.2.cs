using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using Microsoft.PowerShell.Commands;

using EvteTo.Binding.OpenApi.Model;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
/// <summary>
/// Builds a local malware prevention profile object and validates it before writing it to the
/// pipeline; nothing is sent to a server.
/// </summary>
[Cmdlet(VerbsData.Initialize, "MalwarePreventionProfile", ConfirmImpact = ConfirmImpact.None)]
[OutputType(typeof(MalwarePreventionProfile))]
public class InitializeMalwarePreventionProfile : PSCmdlet
{
            /// <summary>
            /// Each backing field has a paired Specified flag that the property setter raises, so
            /// later code can tell a parameter the caller bound from one left at its type default,
            /// such as 0, false or null.
            /// </summary>
            private string _Description;
            private bool _DescriptionSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private List<string> _LocalExclusions;
            private bool _LocalExclusionsSpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private List<ChildPolicyConfigResource> _Children;
            private bool _ChildrenSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private MalwarePreventionProfile.DetectionTypeEnum _DetectionType;
            private bool _DetectionTypeSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private List<MalwarePreventionProfile.FileTypeEnum> _FileType;
            private bool _FileTypeSpecified;
            private bool _FilelessEnabled;
            private bool _FilelessEnabledSpecified;
            private string _Id;
            private bool _IdSpecified;
            private int _FileSize;
            private bool _FileSizeSpecified;
    [Parameter(Mandatory = false)]
    public string Description {
        get {
            return _Description;
        }

        set {
            _Description = value;
            _DescriptionSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public SelfResourceLink Self {
        get {
            return _Self;
        }

        set {
            _Self = value;
            _SelfSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<string> LocalExclusions {
        get {
            return _LocalExclusions;
        }

        set {
            _LocalExclusions = value;
            _LocalExclusionsSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string DisplayName {
        get {
            return _DisplayName;
        }

        set {
            _DisplayName = value;
            _DisplayNameSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<ChildPolicyConfigResource> Children {
        get {
            return _Children;
        }

        set {
            _Children = value;
            _ChildrenSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<Tag> Tags {
        get {
            return _Tags;
        }

        set {
            _Tags = value;
            _TagsSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string ResourceType {
        get {
            return _ResourceType;
        }

        set {
            _ResourceType = value;
            _ResourceTypeSpecified = true;
        }
    }
    /// <summary>
    /// Mandatory parameters are enforced by PowerShell parameter binding, which prompts for them or
    /// fails before ProcessRecord runs.
    /// </summary>
    [Parameter(Mandatory = true)]
    public MalwarePreventionProfile.DetectionTypeEnum DetectionType {
        get {
            return _DetectionType;
        }

        set {
            _DetectionType = value;
            _DetectionTypeSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public int Revision {
        get {
            return _Revision;
        }

        set {
            _Revision = value;
            _RevisionSpecified = true;
        }
    }
    /// <summary>
    /// Being mandatory makes binding require the parameter, but it does not stop an empty list from
    /// being bound.
    /// </summary>
    [Parameter(Mandatory = true)]
    public List<MalwarePreventionProfile.FileTypeEnum> FileType {
        get {
            return _FileType;
        }

        set {
            _FileType = value;
            _FileTypeSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public bool FilelessEnabled {
        get {
            return _FilelessEnabled;
        }

        set {
            _FilelessEnabled = value;
            _FilelessEnabledSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string Id {
        get {
            return _Id;
        }

        set {
            _Id = value;
            _IdSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public int FileSize {
        get {
            return _FileSize;
        }

        set {
            _FileSize = value;
            _FileSizeSpecified = true;
        }
    }
    /// <summary>
    /// Runs once per pipeline input record, so piping several inputs produces one validated object
    /// per record.
    /// </summary>
    protected override void ProcessRecord() {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MalwarePreventionProfile");
        var result = new MalwarePreventionProfile();
        if (_DescriptionSpecified) {
            result.Description = Description;
        }
        if (_SelfSpecified) {
            result.Self = Self;
        }
        if (_LocalExclusionsSpecified) {
            result.LocalExclusions = LocalExclusions;
        }
        if (_DisplayNameSpecified) {
            result.DisplayName = DisplayName;
        }
        if (_ChildrenSpecified) {
            result.Children = Children;
        }
        if (_TagsSpecified) {
            result.Tags = Tags;
        }
        if (_ResourceTypeSpecified) {
            result.ResourceType = ResourceType;
        }
        if (_DetectionTypeSpecified) {
            result.DetectionType = DetectionType;
        }
        if (_RevisionSpecified) {
            result.Revision = Revision;
        }
        if (_FileTypeSpecified) {
            result.FileType = FileType;
        }
        if (_FilelessEnabledSpecified) {
            result.FilelessEnabled = FilelessEnabled;
        }
        if (_IdSpecified) {
            result.Id = Id;
        }
        if (_FileSizeSpecified) {
            result.FileSize = FileSize;
        }
        var __result = result.Validate();
        // A null or empty validation result counts as success, and the object is written to the
        // pipeline.
        if (__result != null && __result.Any()) {
            foreach (var validationResult in __result) {
                // Every failure is reported as its own non-terminating error record, with the
                // validation result as the target object, so all problems are listed before the
                // cmdlet stops.
                WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
            }
            // The bare exception turns the reported failures into a terminating error, so an
            // invalid object never reaches the pipeline.
            throw new ArgumentException();
        }
        WriteObject(result);
    }
}

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

/// <summary>
/// Builds a local ownership request parameters object from the optional OverrideNsxOwnership switch
/// and validates it before writing it out.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ManagedObjectOwnershipRequestParameters", ConfirmImpact = ConfirmImpact.None)]
[OutputType(typeof(ManagedObjectOwnershipRequestParameters))]
public class InitializeManagedObjectOwnershipRequestParameters : PSCmdlet
{
            /// <summary>
            /// The Specified flag separates "set to false" from "not given"; a bool field alone
            /// cannot tell them apart.
            /// </summary>
            private bool _OverrideNsxOwnership;
            private bool _OverrideNsxOwnershipSpecified;
    [Parameter(Mandatory = false)]
    public bool OverrideNsxOwnership {
        get {
            return _OverrideNsxOwnership;
        }

        set {
            _OverrideNsxOwnership = value;
            _OverrideNsxOwnershipSpecified = true;
        }
    }
    /// <summary>
    /// Only a parameter the caller actually bound is copied onto the object, so an omitted switch
    /// leaves the property at the model's own default instead of forcing false onto it.
    /// </summary>
    protected override void ProcessRecord() {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ManagedObjectOwnershipRequestParameters");
        var result = new ManagedObjectOwnershipRequestParameters();
        // The flag, not the value, decides the copy, because an explicit false and an absent
        // parameter both read as false from the property.
        if (_OverrideNsxOwnershipSpecified) {
            result.OverrideNsxOwnership = OverrideNsxOwnership;
        }
        // A null or empty validation result counts as success, and the object is written to the
        // pipeline unchanged.
        var __result = result.Validate();
        if (__result != null && __result.Any()) {
            // Every failure is reported as its own non-terminating error record, with the
            // validation result as the target object, so the caller sees all problems at once
            // rather than only the first.
            foreach (var validationResult in __result) {
                WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
            }
            // The bare exception ends the record after the errors are written, so an object that
            // failed validation is never emitted.
            throw new ArgumentException();
        }
        WriteObject(result);
    }
}

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

/// <summary>
/// Builds a local managed resource object and validates it before writing it to the pipeline.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ManagedResource", ConfirmImpact = ConfirmImpact.None)]
[OutputType(typeof(ManagedResource))]
public class InitializeManagedResource : PSCmdlet
{
            /// <summary>
            /// Each Specified flag records whether the caller bound the matching parameter, which a
            /// string, list or int value alone cannot show once it holds its default.
            /// </summary>
            private string _Description;
            private bool _DescriptionSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private string _Id;
            private bool _IdSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
    [Parameter(Mandatory = false)]
    public string Description {
        get {
            return _Description;
        }

        set {
            _Description = value;
            _DescriptionSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string ResourceType {
        get {
            return _ResourceType;
        }

        set {
            _ResourceType = value;
            _ResourceTypeSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public SelfResourceLink Self {
        get {
            return _Self;
        }

        set {
            _Self = value;
            _SelfSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public int Revision {
        get {
            return _Revision;
        }

        set {
            _Revision = value;
            _RevisionSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string DisplayName {
        get {
            return _DisplayName;
        }

        set {
            _DisplayName = value;
            _DisplayNameSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string Id {
        get {
            return _Id;
        }

        set {
            _Id = value;
            _IdSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<Tag> Tags {
        get {
            return _Tags;
        }

        set {
            _Tags = value;
            _TagsSpecified = true;
        }
    }
    protected override void ProcessRecord() {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ManagedResource");
        var result = new ManagedResource();
        if (_DescriptionSpecified) {
            result.Description = Description;
        }
        if (_ResourceTypeSpecified) {
            result.ResourceType = ResourceType;
        }
        if (_SelfSpecified) {
            result.Self = Self;
        }
        if (_RevisionSpecified) {
            result.Revision = Revision;
        }
        if (_DisplayNameSpecified) {
            result.DisplayName = DisplayName;
        }
        if (_IdSpecified) {
            result.Id = Id;
        }
        if (_TagsSpecified) {
            result.Tags = Tags;
        }
        var __result = result.Validate();
        // A null or empty validation result counts as success.
        if (__result != null && __result.Any()) {
            foreach (var validationResult in __result) {
                WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
            }
            // Thrown only after every validation error has been written, so the caller sees the
            // full list and no object is emitted.
            throw new ArgumentException();
        }
        WriteObject(result);
    }
}

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

/// <summary>
/// Builds a local management configuration object and validates it before writing it to the
/// pipeline.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ManagementConfig", ConfirmImpact = ConfirmImpact.None)]
[OutputType(typeof(ManagementConfig))]
public class InitializeManagementConfig : PSCmdlet
{
            private int _Revision;
            private bool _RevisionSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            /// <summary>
            /// PublishFqdns is mandatory, so the caller must always state it, even when the value
            /// is false; its Specified flag is therefore set whenever binding succeeds.
            /// </summary>
            private bool _PublishFqdns;
            private bool _PublishFqdnsSpecified;
    [Parameter(Mandatory = false)]
    public int Revision {
        get {
            return _Revision;
        }

        set {
            _Revision = value;
            _RevisionSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public SelfResourceLink Self {
        get {
            return _Self;
        }

        set {
            _Self = value;
            _SelfSpecified = true;
        }
    }
    [Parameter(Mandatory = true)]
    public bool PublishFqdns {
        get {
            return _PublishFqdns;
        }

        set {
            _PublishFqdns = value;
            _PublishFqdnsSpecified = true;
        }
    }
    protected override void ProcessRecord() {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ManagementConfig");
        var result = new ManagementConfig();
        if (_RevisionSpecified) {
            result.Revision = Revision;
        }
        if (_SelfSpecified) {
            result.Self = Self;
        }
        if (_PublishFqdnsSpecified) {
            result.PublishFqdns = PublishFqdns;
        }
        var __result = result.Validate();
        if (__result != null && __result.Any()) {
            foreach (var validationResult in __result) {
                WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
            }
            // Ends the record after the validation errors are written, so an invalid object is
            // never emitted.
            throw new ArgumentException();
        }
        WriteObject(result);
    }
}

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

/// <summary>
/// Builds a local metadata proxy configuration object and validates it before writing it to the
/// pipeline.
/// </summary>
[Cmdlet(VerbsData.Initialize, "MetadataProxyConfig", ConfirmImpact = ConfirmImpact.None)]
[OutputType(typeof(MetadataProxyConfig))]
public class InitializeMetadataProxyConfig : PSCmdlet
{
            private string _Description;
            private bool _DescriptionSpecified;
            private string _ServerAddress;
            private bool _ServerAddressSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private string _EdgeClusterPath;
            private bool _EdgeClusterPathSpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private List<ChildPolicyConfigResource> _Children;
            private bool _ChildrenSpecified;
            private List<string> _PreferredEdgePaths;
            private bool _PreferredEdgePathsSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
            private List<string> _ServerCertificates;
            private bool _ServerCertificatesSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private string _Secret;
            private bool _SecretSpecified;
            private List<MetadataProxyConfig.CryptoProtocolsEnum> _CryptoProtocols;
            private bool _CryptoProtocolsSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private bool _EnableStandbyRelocation;
            private bool _EnableStandbyRelocationSpecified;
            private string _Id;
            private bool _IdSpecified;
    [Parameter(Mandatory = false)]
    public string Description {
        get {
            return _Description;
        }

        set {
            _Description = value;
            _DescriptionSpecified = true;
        }
    }
    /// <summary>
    /// ServerAddress and EdgeClusterPath are mandatory, so binding prompts for them or fails before
    /// ProcessRecord runs; an empty string can still be bound.
    /// </summary>
    [Parameter(Mandatory = true)]
    public string ServerAddress {
        get {
            return _ServerAddress;
        }

        set {
            _ServerAddress = value;
            _ServerAddressSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public SelfResourceLink Self {
        get {
            return _Self;
        }

        set {
            _Self = value;
            _SelfSpecified = true;
        }
    }
    [Parameter(Mandatory = true)]
    public string EdgeClusterPath {
        get {
            return _EdgeClusterPath;
        }

        set {
            _EdgeClusterPath = value;
            _EdgeClusterPathSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string DisplayName {
        get {
            return _DisplayName;
        }

        set {
            _DisplayName = value;
            _DisplayNameSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<ChildPolicyConfigResource> Children {
        get {
            return _Children;
        }

        set {
            _Children = value;
            _ChildrenSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<string> PreferredEdgePaths {
        get {
            return _PreferredEdgePaths;
        }

        set {
            _PreferredEdgePaths = value;
            _PreferredEdgePathsSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<Tag> Tags {
        get {
            return _Tags;
        }

        set {
            _Tags = value;
            _TagsSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<string> ServerCertificates {
        get {
            return _ServerCertificates;
        }

        set {
            _ServerCertificates = value;
            _ServerCertificatesSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string ResourceType {
        get {
            return _ResourceType;
        }

        set {
            _ResourceType = value;
            _ResourceTypeSpecified = true;
        }
    }
    /// <summary>
    /// Secret is an ordinary string parameter, so its value appears wherever the bound parameters
    /// are shown or logged.
    /// </summary>
    [Parameter(Mandatory = false)]
    public string Secret {
        get {
            return _Secret;
        }

        set {
            _Secret = value;
            _SecretSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<MetadataProxyConfig.CryptoProtocolsEnum> CryptoProtocols {
        get {
            return _CryptoProtocols;
        }

        set {
            _CryptoProtocols = value;
            _CryptoProtocolsSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public int Revision {
        get {
            return _Revision;
        }

        set {
            _Revision = value;
            _RevisionSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public bool EnableStandbyRelocation {
        get {
            return _EnableStandbyRelocation;
        }

        set {
            _EnableStandbyRelocation = value;
            _EnableStandbyRelocationSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string Id {
        get {
            return _Id;
        }

        set {
            _Id = value;
            _IdSpecified = true;
        }
    }
    protected override void ProcessRecord() {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MetadataProxyConfig");
        var result = new MetadataProxyConfig();
        if (_DescriptionSpecified) {
            result.Description = Description;
        }
        if (_ServerAddressSpecified) {
            result.ServerAddress = ServerAddress;
        }
        if (_SelfSpecified) {
            result.Self = Self;
        }
        if (_EdgeClusterPathSpecified) {
            result.EdgeClusterPath = EdgeClusterPath;
        }
        if (_DisplayNameSpecified) {
            result.DisplayName = DisplayName;
        }
        if (_ChildrenSpecified) {
            result.Children = Children;
        }
        if (_PreferredEdgePathsSpecified) {
            result.PreferredEdgePaths = PreferredEdgePaths;
        }
        if (_TagsSpecified) {
            result.Tags = Tags;
        }
        if (_ServerCertificatesSpecified) {
            result.ServerCertificates = ServerCertificates;
        }
        if (_ResourceTypeSpecified) {
            result.ResourceType = ResourceType;
        }
        if (_SecretSpecified) {
            result.Secret = Secret;
        }
        if (_CryptoProtocolsSpecified) {
            result.CryptoProtocols = CryptoProtocols;
        }
        if (_RevisionSpecified) {
            result.Revision = Revision;
        }
        if (_EnableStandbyRelocationSpecified) {
            result.EnableStandbyRelocation = EnableStandbyRelocation;
        }
        if (_IdSpecified) {
            result.Id = Id;
        }
        var __result = result.Validate();
        if (__result != null && __result.Any()) {
            foreach (var validationResult in __result) {
                WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
            }
            // Ends the record after the validation errors are written, so an invalid object is
            // never emitted.
            throw new ArgumentException();
        }
        WriteObject(result);
    }
}

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

/// <summary>
/// Builds a local metrics agent object and validates it before writing it to the pipeline.
/// </summary>
[Cmdlet(VerbsData.Initialize, "MetricsAgent", ConfirmImpact = ConfirmImpact.None)]
[OutputType(typeof(MetricsAgent))]
public class InitializeMetricsAgent : PSCmdlet
{
            private string _Description;
            private bool _DescriptionSpecified;
            /// <summary>
            /// AdminAction and LogLevel are enum values, so binding rejects any name outside the
            /// enum before ProcessRecord runs.
            /// </summary>
            private UAAgentCommonResource.AdminActionEnum _AdminAction;
            private bool _AdminActionSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private UAAgentCommonResource.LogLevelEnum _LogLevel;
            private bool _LogLevelSpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private string _ReceiverEndpoint;
            private bool _ReceiverEndpointSpecified;
            private List<ChildPolicyConfigResource> _Children;
            private bool _ChildrenSpecified;
            private string _CorrelationId;
            private bool _CorrelationIdSpecified;
            private bool _EnableTimeSeriesMetricsIngestion;
            private bool _EnableTimeSeriesMetricsIngestionSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
            private string _InstanceId;
            private bool _InstanceIdSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private string _OrgId;
            private bool _OrgIdSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private string _Id;
            private bool _IdSpecified;
    [Parameter(Mandatory = false)]
    public string Description {
        get {
            return _Description;
        }

        set {
            _Description = value;
            _DescriptionSpecified = true;
        }
    }
    /// <summary>
    /// AdminAction, ReceiverEndpoint, CorrelationId, InstanceId and OrgId are all mandatory, so the
    /// caller must supply every one of them for each invocation.
    /// </summary>
    [Parameter(Mandatory = true)]
    public UAAgentCommonResource.AdminActionEnum AdminAction {
        get {
            return _AdminAction;
        }

        set {
            _AdminAction = value;
            _AdminActionSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public SelfResourceLink Self {
        get {
            return _Self;
        }

        set {
            _Self = value;
            _SelfSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public UAAgentCommonResource.LogLevelEnum LogLevel {
        get {
            return _LogLevel;
        }

        set {
            _LogLevel = value;
            _LogLevelSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string DisplayName {
        get {
            return _DisplayName;
        }

        set {
            _DisplayName = value;
            _DisplayNameSpecified = true;
        }
    }
    [Parameter(Mandatory = true)]
    public string ReceiverEndpoint {
        get {
            return _ReceiverEndpoint;
        }

        set {
            _ReceiverEndpoint = value;
            _ReceiverEndpointSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<ChildPolicyConfigResource> Children {
        get {
            return _Children;
        }

        set {
            _Children = value;
            _ChildrenSpecified = true;
        }
    }
    [Parameter(Mandatory = true)]
    public string CorrelationId {
        get {
            return _CorrelationId;
        }

        set {
            _CorrelationId = value;
            _CorrelationIdSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public bool EnableTimeSeriesMetricsIngestion {
        get {
            return _EnableTimeSeriesMetricsIngestion;
        }

        set {
            _EnableTimeSeriesMetricsIngestion = value;
            _EnableTimeSeriesMetricsIngestionSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public List<Tag> Tags {
        get {
            return _Tags;
        }

        set {
            _Tags = value;
            _TagsSpecified = true;
        }
    }
    [Parameter(Mandatory = true)]
    public string InstanceId {
        get {
            return _InstanceId;
        }

        set {
            _InstanceId = value;
            _InstanceIdSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string ResourceType {
        get {
            return _ResourceType;
        }

        set {
            _ResourceType = value;
            _ResourceTypeSpecified = true;
        }
    }
    [Parameter(Mandatory = true)]
    public string OrgId {
        get {
            return _OrgId;
        }

        set {
            _OrgId = value;
            _OrgIdSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public int Revision {
        get {
            return _Revision;
        }

        set {
            _Revision = value;
            _RevisionSpecified = true;
        }
    }
    [Parameter(Mandatory = false)]
    public string Id {
        get {
            return _Id;
        }

        set {
            _Id = value;
            _IdSpecified = true;
        }
    }
    protected override void ProcessRecord() {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MetricsAgent");
        var result = new MetricsAgent();
        if (_DescriptionSpecified) {
            result.Description = Description;
        }
        if (_AdminActionSpecified) {
            result.AdminAction = AdminAction;
        }
        if (_SelfSpecified) {
            result.Self = Self;
        }
        if (_LogLevelSpecified) {
            result.LogLevel = LogLevel;
        }
        if (_DisplayNameSpecified) {
            result.DisplayName = DisplayName;
        }
        if (_ReceiverEndpointSpecified) {
            result.ReceiverEndpoint = ReceiverEndpoint;
        }
        if (_ChildrenSpecified) {
            result.Children = Children;
        }
        if (_CorrelationIdSpecified) {
            result.CorrelationId = CorrelationId;
        }
        if (_EnableTimeSeriesMetricsIngestionSpecified) {
            result.EnableTimeSeriesMetricsIngestion = EnableTimeSeriesMetricsIngestion;
        }
        if (_TagsSpecified) {
            result.Tags = Tags;
        }
        if (_InstanceIdSpecified) {
            result.InstanceId = InstanceId;
        }
        if (_ResourceTypeSpecified) {
            result.ResourceType = ResourceType;
        }
        if (_OrgIdSpecified) {
            result.OrgId = OrgId;
        }
        if (_RevisionSpecified) {
            result.Revision = Revision;
        }
        if (_IdSpecified) {
            result.Id = Id;
        }
        var __result = result.Validate();
        // A null or empty validation result counts as success.
        if (__result != null && __result.Any()) {
            foreach (var validationResult in __result) {
                WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
            }
            // Ends the record after the validation errors are written, so an invalid object is
            // never emitted.
            throw new ArgumentException();
        }
        WriteObject(result);
    }
}

}
