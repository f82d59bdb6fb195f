namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

/// <summary>
/// Returns an object of <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignatureVersion" /> with
/// the given parameters populated.<para />
/// Such an object could for example be modified and passed as an input into the <see cref="PatchChildIdsSignatureVersion" />.
/// Info: Represents the IDS Signature version number.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ChildIdsSignatureVersion")]
[OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignatureVersion))]
public class InitializeChildIdsSignatureVersion : PSCmdlet
{
/// <summary>
/// The setter is the only place that sets _DescriptionSpecified, so the flag is true exactly when
/// the parameter was bound, even to null.
/// </summary>
string _Description;
bool _DescriptionSpecified;
/// <summary>
/// Info: Description of this resource
/// </summary>
[Parameter(Mandatory = false)] public string Description {
    get { return _Description; }
    set { _Description = value; _DescriptionSpecified = true; }
}
bool _MarkForOverride;
bool _MarkForOverrideSpecified;
/// <summary>
/// Flag to indicate whether to retain values of force managed attributes. This parameter will be honored only while updating the
/// intent.<para />
/// Info: Parameter to indicate whether to retain values of force managed attributes.
/// </summary>
[Parameter(Mandatory = false)] public bool MarkForOverride {
    get { return _MarkForOverride; }
    set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
}
EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
bool _RequestParameterSpecified;
/// <summary>
/// Additional parameters for CRUD operations.
/// </summary>
[Parameter(Mandatory = false)] public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
    get { return _RequestParameter; }
    set { _RequestParameter = value; _RequestParameterSpecified = true; }
}
string _ResourceType;
bool _ResourceTypeSpecified;
/// <summary>
/// Info: Must be of type ChildIdsSignatureVersion
/// </summary>
[Parameter(Mandatory = false)] public string ResourceType {
    get { return _ResourceType; }
    set { _ResourceType = value; _ResourceTypeSpecified = true; }
}
/// <summary>
/// This mandatory parameter makes PowerShell demand a value before ProcessRecord runs.
/// </summary>
EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureVersion _IdsSignatureVersion;
bool _IdsSignatureVersionSpecified;
/// <summary>
/// Info: IDS Signature version number
/// </summary>
[Parameter(Mandatory = true)] public EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureVersion IdsSignatureVersion {
    get { return _IdsSignatureVersion; }
    set { _IdsSignatureVersion = value; _IdsSignatureVersionSpecified = true; }
}
EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
bool _SelfSpecified;
/// <summary>
/// Info: Link to this resource
/// </summary>
[Parameter(Mandatory = false)] public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
    get { return _Self; }
    set { _Self = value; _SelfSpecified = true; }
}
/// <summary>
/// Revision reads 0 when unbound, so only _RevisionSpecified shows whether 0 was given.
/// </summary>
int _Revision;
bool _RevisionSpecified;
/// <summary>
/// Info: Indicates the current revision number of the object as seen by NSX-T API server. This attribute can be used for resource
/// synchronization between client and NSX-T.
/// </summary>
[Parameter(Mandatory = false)] public int Revision {
    get { return _Revision; }
    set { _Revision = value; _RevisionSpecified = true; }
}
string _DisplayName;
bool _DisplayNameSpecified;
/// <summary>
/// Info: Defaults to ID if not set
/// </summary>
[Parameter(Mandatory = false)] public string DisplayName {
    get { return _DisplayName; }
    set { _DisplayName = value; _DisplayNameSpecified = true; }
}
string _Id;
bool _IdSpecified;
/// <summary>
/// Info: Unique identifier of this resource
/// </summary>
[Parameter(Mandatory = false)] public string Id {
    get { return _Id; }
    set { _Id = value; _IdSpecified = true; }
}
System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
bool _TagsSpecified;
/// <summary>
/// Info: Opaque identifiers meaningful to the API user
/// </summary>
[Parameter(Mandatory = false)] public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
    get { return _Tags; }
    set { _Tags = value; _TagsSpecified = true; }
}
bool _MarkedForDelete;
bool _MarkedForDeleteSpecified;
/// <summary>
/// Info: Intent objects are not directly deleted from the system when a delete operation is triggered. They are marked for
/// deletion and only when all intents realizing the intent are deleted, the intent object is deleted from the system.
/// </summary>
[Parameter(Mandatory = false)] public bool MarkedForDelete {
    get { return _MarkedForDelete; }
    set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
}
protected override void
ProcessRecord() {
    // The debug message names the model type being built, which helps when tracing pipelines.
    WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignatureVersion");

    // The object comes from the default constructor, so its required members begin unset.
    var ChildIdsSignatureVersion = new EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignatureVersion();
    if (_DescriptionSpecified)
    {
        ChildIdsSignatureVersion.Description = Description;
    }
    if (_MarkForOverrideSpecified)
    {
        ChildIdsSignatureVersion.MarkForOverride = MarkForOverride;
    }
    if (_RequestParameterSpecified)
    {
        ChildIdsSignatureVersion.RequestParameter = RequestParameter;
    }
    if (_ResourceTypeSpecified)
    {
        ChildIdsSignatureVersion.ResourceType = ResourceType;
    }
    if (_IdsSignatureVersionSpecified)
    {
        ChildIdsSignatureVersion.IdsSignatureVersion = IdsSignatureVersion;
    }
    if (_SelfSpecified)
    {
        ChildIdsSignatureVersion.Self = Self;
    }
    if (_RevisionSpecified)
    {
        ChildIdsSignatureVersion.Revision = Revision;
    }
    if (_DisplayNameSpecified)
    {
        ChildIdsSignatureVersion.DisplayName = DisplayName;
    }
    if (_IdSpecified)
    {
        ChildIdsSignatureVersion.Id = Id;
    }
    if (_TagsSpecified)
    {
        ChildIdsSignatureVersion.Tags = Tags;
    }
    if (_MarkedForDeleteSpecified)
    {
        ChildIdsSignatureVersion.MarkedForDelete = MarkedForDelete;
    }
                    var ChildIdsSignatureVersionValidationResult = ChildIdsSignatureVersion.Validate();
            // Both null and an empty sequence mean there is nothing to report.
            if (ChildIdsSignatureVersionValidationResult != null && ChildIdsSignatureVersionValidationResult.Any())
            {
                foreach (var result in ChildIdsSignatureVersionValidationResult)
                {
                    // Each problem is written as its own error before failing, so every message
                    // reaches the caller.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing stops this record after the errors, so no object reaches the pipeline.
                throw new ArgumentException();
            }
    // Only a result with no problems gets here, and then one object is output.
    WriteObject(ChildIdsSignatureVersion);
}
}
}
