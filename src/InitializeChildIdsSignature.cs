namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

/// <summary>
/// Returns an object of <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignature" /> with
/// the given parameters populated.<para />
/// Such an object could for example be modified and passed as an input into the <see cref="PatchChildIdsSignature" />.
/// Info: Represents the IDS Signature Configuration.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ChildIdsSignature")]
[OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignature))]
public class InitializeChildIdsSignature : PSCmdlet
{
/// <summary>
/// Each parameter keeps a value field and a "Specified" flag, set together only by the setter, so
/// an explicit value can be told from an unset one.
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
/// <summary>
/// A bool parameter reads false whether or not it was given; only _MarkForOverrideSpecified shows
/// that false was passed on purpose.
/// </summary>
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
/// Info: Must be of type ChildIdsSignature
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
EvteTo.Bindings.Nsx.Policy.Model.IdsSignature _IdsSignature;
bool _IdsSignatureSpecified;
/// <summary>
/// Info: IDS Signature Configuration.
/// </summary>
[Parameter(Mandatory = true)] public EvteTo.Bindings.Nsx.Policy.Model.IdsSignature IdsSignature {
    get { return _IdsSignature; }
    set { _IdsSignature = value; _IdsSignatureSpecified = true; }
}
/// <summary>
/// Revision defaults to 0 when unbound, so _RevisionSpecified is the only way to tell an explicit 0
/// from no value.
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
    // The debug text names the target model type so a trace shows which object this command built.
    WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignature");

    // The object is built with its default constructor, so its required members start out unset.
    var ChildIdsSignature = new EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSignature();
    if (_DescriptionSpecified)
    {
        ChildIdsSignature.Description = Description;
    }
    if (_MarkForOverrideSpecified)
    {
        ChildIdsSignature.MarkForOverride = MarkForOverride;
    }
    if (_RequestParameterSpecified)
    {
        ChildIdsSignature.RequestParameter = RequestParameter;
    }
    if (_ResourceTypeSpecified)
    {
        ChildIdsSignature.ResourceType = ResourceType;
    }
    if (_SelfSpecified)
    {
        ChildIdsSignature.Self = Self;
    }
    if (_IdsSignatureSpecified)
    {
        ChildIdsSignature.IdsSignature = IdsSignature;
    }
    if (_RevisionSpecified)
    {
        ChildIdsSignature.Revision = Revision;
    }
    if (_DisplayNameSpecified)
    {
        ChildIdsSignature.DisplayName = DisplayName;
    }
    if (_IdSpecified)
    {
        ChildIdsSignature.Id = Id;
    }
    if (_TagsSpecified)
    {
        ChildIdsSignature.Tags = Tags;
    }
    if (_MarkedForDeleteSpecified)
    {
        ChildIdsSignature.MarkedForDelete = MarkedForDelete;
    }
                    var ChildIdsSignatureValidationResult = ChildIdsSignature.Validate();
            // A null result and an empty result both count as no problems and fall through to
            // output.
            if (ChildIdsSignatureValidationResult != null && ChildIdsSignatureValidationResult.Any())
            {
                foreach (var result in ChildIdsSignatureValidationResult)
                {
                    // Every problem becomes its own non-terminating error, with the result as
                    // target, so the caller sees all of them and not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after all errors are written, so this record ends without any object
                // being output.
                throw new ArgumentException();
            }
    // Reached only when validation reported nothing, so each call outputs at most one object.
    WriteObject(ChildIdsSignature);
}
}
}
