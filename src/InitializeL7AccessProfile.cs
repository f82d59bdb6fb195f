/*
 * Builds an L7AccessProfile model, a default action with optional logging and a list of
 * L7AccessEntry objects, and writes it to the pipeline. As with the other Initialize cmdlets, each
 * setter raises a Specified flag, and ProcessRecord copies only flagged parameters onto a new
 * profile. The profile is then validated. Any validation result is written as an error and
 * followed by a terminating ArgumentException, so an invalid profile is never emitted.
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

[Cmdlet("Initialize", "L7AccessProfile", ConfirmImpact = ConfirmImpact.None)]
[OutputType(
    typeof(L7AccessProfile))]
public class InitializeL7AccessProfile : PSCmdlet
{
    /// <summary>
    /// Paired value and Specified fields: the flag records that PowerShell bound the parameter,
    /// which the value alone cannot show for an int, a bool or a $null.
    /// </summary>
    private string _Description;
    private bool _DescriptionSpecified;
    private SelfResourceLink _Self;
    private bool _SelfSpecified;
    /// <summary>
    /// Entries are finished L7AccessEntry objects, such as those Initialize-L7AccessEntry writes.
    /// </summary>
    private List<L7AccessEntry> _L7AccessEntries;
    private bool _L7AccessEntriesSpecified;
    private string _DisplayName;
    private bool _DisplayNameSpecified;
    private List<ChildPolicyConfigResource> _Children;
    private bool _ChildrenSpecified;
    private List<Tag> _Tags;
    private bool _TagsSpecified;
    private string _ResourceType;
    private bool _ResourceTypeSpecified;
    /// <summary>
    /// An unbound Revision reads 0, like a bound -Revision 0. _RevisionSpecified decides whether it
    /// is copied.
    /// </summary>
    private int _Revision;
    private bool _RevisionSpecified;
    private L7AccessProfile.DefaultActionEnum _DefaultAction;
    private bool _DefaultActionSpecified;
    /// <summary>
    /// An unbound DefaultActionLogged reads false. Its flag keeps that implicit false off the
    /// profile.
    /// </summary>
    private bool _DefaultActionLogged;
    private bool _DefaultActionLoggedSpecified;
    private string _Id;
    private bool _IdSpecified;

    [Parameter(Mandatory=false)]
    public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<L7AccessEntry> L7AccessEntries { get { return _L7AccessEntries; } set { _L7AccessEntries = value; _L7AccessEntriesSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }        
    
    /// <summary>
    /// DefaultAction is the only mandatory parameter, so PowerShell binds it before ProcessRecord
    /// and its copy always runs.
    /// </summary>
    [Parameter(Mandatory=true)]
    public L7AccessProfile.DefaultActionEnum DefaultAction { get { return _DefaultAction; } set { _DefaultAction = value; _DefaultActionSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public bool DefaultActionLogged { get { return _DefaultActionLogged; } set { _DefaultActionLogged = value; _DefaultActionLoggedSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }        

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L7AccessProfile");
        
        // Properties not copied below keep the value the new profile already holds.
        L7AccessProfile item = new L7AccessProfile();
        if (_DescriptionSpecified)
        {
            item.Description = Description;
        }
        if (_SelfSpecified)
        {
            item.Self = Self;
        }
        if (_L7AccessEntriesSpecified)
        {
            // The bound list is assigned as given, including an empty list or a bound $null.
            item.L7AccessEntries = L7AccessEntries;
        }
        if (_DisplayNameSpecified)
        {
            item.DisplayName = DisplayName;
        }
        if (_ChildrenSpecified)
        {
            item.Children = Children;
        }
        if (_TagsSpecified)
        {
            item.Tags = Tags;
        }
        if (_ResourceTypeSpecified)
        {
            item.ResourceType = ResourceType;
        }
        if (_RevisionSpecified)
        {
            item.Revision = Revision;
        }
        if (_DefaultActionSpecified)
        {
            item.DefaultAction = DefaultAction;
        }
        if (_DefaultActionLoggedSpecified)
        {
            item.DefaultActionLogged = DefaultActionLogged;
        }
        if (_IdSpecified)
        {
            item.Id = Id;
        }
        // Validation runs after all copies, so it sees the profile exactly as it would be written.
        IEnumerable<IValidationResult> validationResults = item.Validate();
        if (validationResults != null && validationResults.Any())
        {
            foreach (var result in validationResults){
                // One InvalidArgument error per result, each carrying the result as target object.
                WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
            }                
            // Terminates the call after every error has been written, so WriteObject below is
            // skipped.
            throw new ArgumentException();
        }
        
        WriteObject(item);
    }
}

}
