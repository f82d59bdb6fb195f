/*
 * Builds an L7AccessEntry model from PowerShell parameters and emits it once it passes validation.
 * The entry combines an action and a list of L7AccessAttributes with ordering, logging, disabling
 * and common policy fields such as tags, children and revision. Setters record which parameters
 * were bound, and ProcessRecord copies only those onto a new entry. Validate then checks the
 * entry; on any result, each one is written as an error and the cmdlet throws, so only valid
 * entries reach the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

[Cmdlet("Initialize", "L7AccessEntry", ConfirmImpact = ConfirmImpact.None)]
[OutputType(
    typeof(L7AccessEntry))]
public class InitializeL7AccessEntry : PSCmdlet
{
    /// <summary>
    /// Every value field has a paired Specified flag, set only by its property setter and read only
    /// by ProcessRecord.
    /// </summary>
    private L7AccessEntry.ActionEnum _Action;
    private bool _ActionSpecified;
    private string _Description;
    private bool _DescriptionSpecified;
    private List<L7AccessAttributes> _Attributes;
    private bool _AttributesSpecified;
    private SelfResourceLink _Self;
    private bool _SelfSpecified;
    private string _DisplayName;
    private bool _DisplayNameSpecified;
    /// <summary>
    /// SequenceNumber and Revision read 0 while unbound, so their flags are what keep an implicit 0
    /// off the entry.
    /// </summary>
    private int _SequenceNumber;
    private bool _SequenceNumberSpecified;
    private List<ChildPolicyConfigResource> _Children;
    private bool _ChildrenSpecified;
    /// <summary>
    /// Disabled and Logged follow the same rule for false: only an explicitly bound false reaches
    /// the entry.
    /// </summary>
    private bool _Disabled;
    private bool _DisabledSpecified;
    private List<Tag> _Tags;
    private bool _TagsSpecified;
    private bool _Logged;
    private bool _LoggedSpecified;
    private string _ResourceType;
    private bool _ResourceTypeSpecified;
    private int _Revision;
    private bool _RevisionSpecified;
    private string _Id;
    private bool _IdSpecified;

    /// <summary>
    /// Action and Attributes are mandatory, so PowerShell binds both before ProcessRecord and their
    /// copies always run.
    /// </summary>
    [Parameter(Mandatory=true)]
    public L7AccessEntry.ActionEnum Action { get { return _Action; } set { _Action = value; _ActionSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }        
    
    /// <summary>
    /// Takes already built L7AccessAttributes objects, such as the output of
    /// Initialize-L7AccessAttributes. This cmdlet only assigns the list as bound.
    /// </summary>
    [Parameter(Mandatory=true)]
    public List<L7AccessAttributes> Attributes { get { return _Attributes; } set { _Attributes = value; _AttributesSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public int SequenceNumber { get { return _SequenceNumber; } set { _SequenceNumber = value; _SequenceNumberSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public bool Disabled { get { return _Disabled; } set { _Disabled = value; _DisabledSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public bool Logged { get { return _Logged; } set { _Logged = value; _LoggedSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }        

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L7AccessEntry");
        
        // A new entry per call; properties whose flags stay false keep the value the new entry
        // already holds.
        L7AccessEntry item = new L7AccessEntry();
        if (_ActionSpecified)
        {
            item.Action = Action;
        }
        if (_DescriptionSpecified)
        {
            item.Description = Description;
        }
        if (_AttributesSpecified)
        {
            item.Attributes = Attributes;
        }
        if (_SelfSpecified)
        {
            item.Self = Self;
        }
        if (_DisplayNameSpecified)
        {
            item.DisplayName = DisplayName;
        }
        if (_SequenceNumberSpecified)
        {
            // Copied only when bound, so -SequenceNumber 0 is kept while an absent parameter is
            // not turned into 0.
            item.SequenceNumber = SequenceNumber;
        }
        if (_ChildrenSpecified)
        {
            item.Children = Children;
        }
        if (_DisabledSpecified)
        {
            item.Disabled = Disabled;
        }
        if (_TagsSpecified)
        {
            item.Tags = Tags;
        }
        if (_LoggedSpecified)
        {
            item.Logged = Logged;
        }
        if (_ResourceTypeSpecified)
        {
            item.ResourceType = ResourceType;
        }
        if (_RevisionSpecified)
        {
            item.Revision = Revision;
        }
        if (_IdSpecified)
        {
            item.Id = Id;
        }
        // Checks the entry only after every copy, so the check sees the finished entry.
        IEnumerable<IValidationResult> validationResults = item.Validate();
        if (validationResults != null && validationResults.Any())
        {
            foreach (var result in validationResults){
                // Each result becomes a separate InvalidArgument error with the result as target
                // object, so all failures are listed.
                WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
            }                
            // The bare ArgumentException ends the call after the errors, which skips WriteObject.
            throw new ArgumentException();
        }
        
        // Reached only when Validate returned null or nothing.
        WriteObject(item);
    }
}

}
