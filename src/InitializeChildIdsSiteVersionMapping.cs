namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

/// <summary>
/// Returns an object of <see cref="EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSiteVersionMapping" /> with
/// the given parameters populated.<para />
/// Such an object could for example be modified and passed as an input into the <see cref="PatchChildIdsSiteVersionMapping" />.
/// Info: IDS Signature Version mapping by Site.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ChildIdsSiteVersionMapping")]
[OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSiteVersionMapping))]
public class InitializeChildIdsSiteVersionMapping : PSCmdlet
{
/// <summary>
/// Value and "Specified" flag are set together by each setter, so the flag shows that a value was
/// bound even when it equals the default.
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
/// Info: Must be of type ChildIdsSiteVersionMapping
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
/// Being mandatory, this parameter has to be bound before ProcessRecord runs.
/// </summary>
EvteTo.Bindings.Nsx.Policy.Model.IdsSiteVersionMapping _IdsSiteVersionMapping;
bool _IdsSiteVersionMappingSpecified;
/// <summary>
/// Info: Ids Signature version mapping at site level.
/// </summary>
[Parameter(Mandatory = true)] public EvteTo.Bindings.Nsx.Policy.Model.IdsSiteVersionMapping IdsSiteVersionMapping {
    get { return _IdsSiteVersionMapping; }
    set { _IdsSiteVersionMapping = value; _IdsSiteVersionMappingSpecified = true; }
}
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
/// <summary>
/// MarkedForDelete is false when unbound; _MarkedForDeleteSpecified separates that from an explicit
/// false.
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
    // The debug text names the model type, so traces can be matched to this command.
    WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSiteVersionMapping");

    // The default constructor leaves the members unset; each bound parameter is copied onto it.
    var ChildIdsSiteVersionMapping = new EvteTo.Bindings.Nsx.Policy.Model.ChildIdsSiteVersionMapping();
    if (_DescriptionSpecified)
    {
        ChildIdsSiteVersionMapping.Description = Description;
    }
    if (_MarkForOverrideSpecified)
    {
        ChildIdsSiteVersionMapping.MarkForOverride = MarkForOverride;
    }
    if (_RequestParameterSpecified)
    {
        ChildIdsSiteVersionMapping.RequestParameter = RequestParameter;
    }
    if (_ResourceTypeSpecified)
    {
        ChildIdsSiteVersionMapping.ResourceType = ResourceType;
    }
    if (_SelfSpecified)
    {
        ChildIdsSiteVersionMapping.Self = Self;
    }
    if (_IdsSiteVersionMappingSpecified)
    {
        ChildIdsSiteVersionMapping.IdsSiteVersionMapping = IdsSiteVersionMapping;
    }
    if (_RevisionSpecified)
    {
        ChildIdsSiteVersionMapping.Revision = Revision;
    }
    if (_DisplayNameSpecified)
    {
        ChildIdsSiteVersionMapping.DisplayName = DisplayName;
    }
    if (_IdSpecified)
    {
        ChildIdsSiteVersionMapping.Id = Id;
    }
    if (_TagsSpecified)
    {
        ChildIdsSiteVersionMapping.Tags = Tags;
    }
    if (_MarkedForDeleteSpecified)
    {
        ChildIdsSiteVersionMapping.MarkedForDelete = MarkedForDelete;
    }
                    var ChildIdsSiteVersionMappingValidationResult = ChildIdsSiteVersionMapping.Validate();
            // A null result is handled like an empty one, which counts as valid.
            if (ChildIdsSiteVersionMappingValidationResult != null && ChildIdsSiteVersionMappingValidationResult.Any())
            {
                foreach (var result in ChildIdsSiteVersionMappingValidationResult)
                {
                    // Each problem becomes a separate non-terminating error with the result as
                    // target, so every message is reported before the failure.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // This happens after the loop on purpose, so all errors are out before the record
                // fails and nothing is output.
                throw new ArgumentException();
            }
    // Reached only without problems, so the command outputs one object or none.
    WriteObject(ChildIdsSiteVersionMapping);
}
}
}
