namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

/// <summary>
/// Returns an object of <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildIdsStandaloneHostConfig" /> with
/// the given parameters populated.<para />
/// Such an object could for example be modified and passed as an input into the <see cref="PatchChildIdsStandaloneHostConfig" />.
/// Info: Standalone host Configuration for IDS Signature pre-download.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ChildIdsStandaloneHostConfig")]
[OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIdsStandaloneHostConfig))]
public class InitializeChildIdsStandaloneHostConfig : PSCmdlet
{
/// <summary>
/// Each setter sets both the value and its "Specified" flag, so the flag stays true once the
/// parameter was bound, even to null or false.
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
/// Info: Must be of type ChildIdsStandaloneHostConfig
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
/// Mandatory, so PowerShell asks for this value before ProcessRecord is called.
/// </summary>
EvteTo.Bindings.Nsx.Policy.Model.IdsStandaloneHostConfig _IdsStandaloneHostConfig;
bool _IdsStandaloneHostConfigSpecified;
/// <summary>
/// Info: Standalone host Configuration for IDS Signature pre-download.
/// </summary>
[Parameter(Mandatory = true)] public EvteTo.Bindings.Nsx.Policy.Model.IdsStandaloneHostConfig IdsStandaloneHostConfig {
    get { return _IdsStandaloneHostConfig; }
    set { _IdsStandaloneHostConfig = value; _IdsStandaloneHostConfigSpecified = true; }
}
/// <summary>
/// An unbound Revision is 0, so _RevisionSpecified is needed to tell whether 0 was passed on
/// purpose.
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
    // The debug message names the model type, so a trace shows which object was created.
    WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsStandaloneHostConfig");

    // The default constructor leaves the members unset; each bound parameter is copied onto it.
    var ChildIdsStandaloneHostConfig = new EvteTo.Bindings.Nsx.Policy.Model.ChildIdsStandaloneHostConfig();
    if (_DescriptionSpecified)
    {
        ChildIdsStandaloneHostConfig.Description = Description;
    }
    if (_MarkForOverrideSpecified)
    {
        ChildIdsStandaloneHostConfig.MarkForOverride = MarkForOverride;
    }
    if (_RequestParameterSpecified)
    {
        ChildIdsStandaloneHostConfig.RequestParameter = RequestParameter;
    }
    if (_ResourceTypeSpecified)
    {
        ChildIdsStandaloneHostConfig.ResourceType = ResourceType;
    }
    if (_SelfSpecified)
    {
        ChildIdsStandaloneHostConfig.Self = Self;
    }
    if (_IdsStandaloneHostConfigSpecified)
    {
        ChildIdsStandaloneHostConfig.IdsStandaloneHostConfig = IdsStandaloneHostConfig;
    }
    if (_RevisionSpecified)
    {
        ChildIdsStandaloneHostConfig.Revision = Revision;
    }
    if (_DisplayNameSpecified)
    {
        ChildIdsStandaloneHostConfig.DisplayName = DisplayName;
    }
    if (_IdSpecified)
    {
        ChildIdsStandaloneHostConfig.Id = Id;
    }
    if (_TagsSpecified)
    {
        ChildIdsStandaloneHostConfig.Tags = Tags;
    }
    if (_MarkedForDeleteSpecified)
    {
        ChildIdsStandaloneHostConfig.MarkedForDelete = MarkedForDelete;
    }
                    var ChildIdsStandaloneHostConfigValidationResult = ChildIdsStandaloneHostConfig.Validate();
            // A null result and an empty result are both treated as no problems.
            if (ChildIdsStandaloneHostConfigValidationResult != null && ChildIdsStandaloneHostConfigValidationResult.Any())
            {
                foreach (var result in ChildIdsStandaloneHostConfigValidationResult)
                {
                    // Every problem is written as a non-terminating error first, so the caller
                    // gets the full list and not only the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The terminating exception follows the written errors, and no object is output.
                throw new ArgumentException();
            }
    // Only a result with no problems reaches this, and then exactly one object goes to the
    // pipeline.
    WriteObject(ChildIdsStandaloneHostConfig);
}
}
}
