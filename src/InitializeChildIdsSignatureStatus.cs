namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

/// <summary>
/// Returns an object of <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignatureStatus" /> with
/// the given parameters populated.<para />
/// Such an object could for example be modified and passed as an input into the <see cref="PatchChildIdsSignatureStatus" />.
/// Info: Represents the IDS signatures status.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ChildIdsSignatureStatus")]
[OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignatureStatus))]
public class InitializeChildIdsSignatureStatus : PSCmdlet
{
/// <summary>
/// Each value field has a matching "Specified" flag, set only by its setter, so a passed value can
/// be told from a default one.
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
/// Info: Must be of type ChildIdsSignatureStatus
/// </summary>
[Parameter(Mandatory = false)] public string ResourceType {
    get { return _ResourceType; }
    set { _ResourceType = value; _ResourceTypeSpecified = true; }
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
/// An unbound int reads 0, so _RevisionSpecified is what shows whether 0 was actually passed.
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
EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureStatus _IdsSignatureStatus;
bool _IdsSignatureStatusSpecified;
/// <summary>
/// Info: Ids Signatures status
/// </summary>
[Parameter(Mandatory = true)] public EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureStatus IdsSignatureStatus {
    get { return _IdsSignatureStatus; }
    set { _IdsSignatureStatus = value; _IdsSignatureStatusSpecified = true; }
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
/// <summary>
/// MarkedForDelete reads false when unbound; _MarkedForDeleteSpecified tells that apart from an
/// explicit false.
/// </summary>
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
    // The debug line names the model type, so a trace shows which object was being created.
    WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignatureStatus");

    // The default constructor leaves the object's required members unset.
    var ChildIdsSignatureStatus = new EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignatureStatus();
    if (_DescriptionSpecified)
    {
        ChildIdsSignatureStatus.Description = Description;
    }
    if (_MarkForOverrideSpecified)
    {
        ChildIdsSignatureStatus.MarkForOverride = MarkForOverride;
    }
    if (_RequestParameterSpecified)
    {
        ChildIdsSignatureStatus.RequestParameter = RequestParameter;
    }
    if (_ResourceTypeSpecified)
    {
        ChildIdsSignatureStatus.ResourceType = ResourceType;
    }
    if (_SelfSpecified)
    {
        ChildIdsSignatureStatus.Self = Self;
    }
    if (_RevisionSpecified)
    {
        ChildIdsSignatureStatus.Revision = Revision;
    }
    if (_IdsSignatureStatusSpecified)
    {
        ChildIdsSignatureStatus.IdsSignatureStatus = IdsSignatureStatus;
    }
    if (_DisplayNameSpecified)
    {
        ChildIdsSignatureStatus.DisplayName = DisplayName;
    }
    if (_IdSpecified)
    {
        ChildIdsSignatureStatus.Id = Id;
    }
    if (_TagsSpecified)
    {
        ChildIdsSignatureStatus.Tags = Tags;
    }
    if (_MarkedForDeleteSpecified)
    {
        ChildIdsSignatureStatus.MarkedForDelete = MarkedForDelete;
    }
                    var ChildIdsSignatureStatusValidationResult = ChildIdsSignatureStatus.Validate();
            // A null result is treated the same as an empty one, which means the object passed.
            if (ChildIdsSignatureStatusValidationResult != null && ChildIdsSignatureStatusValidationResult.Any())
            {
                foreach (var result in ChildIdsSignatureStatusValidationResult)
                {
                    // One non-terminating error per problem, carrying the result as its target, so
                    // no message is lost before the failure.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The throw comes after all errors are written, and no object is output for this
                // record.
                throw new ArgumentException();
            }
    // Output happens only when validation found nothing, and then exactly once.
    WriteObject(ChildIdsSignatureStatus);
}
}
}
