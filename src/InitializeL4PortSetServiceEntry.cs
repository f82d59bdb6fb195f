/*
 * Builds an L4PortSetServiceEntry model from PowerShell parameters and writes it to the pipeline.
 * Each property setter stores its value and raises a matching Specified flag. ProcessRecord then
 * copies only the flagged values onto a fresh model, so parameters the caller never bound do not
 * overwrite the model's own values. The filled model is checked with its Validate method, and it
 * is emitted only when that check returns no results.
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

/// <summary>
/// Exposed to PowerShell as Initialize-L4PortSetServiceEntry, with the single output type declared
/// below.
/// </summary>
[Cmdlet("Initialize", "L4PortSetServiceEntry", ConfirmImpact = ConfirmImpact.None)]
[OutputType(
    typeof(L4PortSetServiceEntry))]
public class InitializeL4PortSetServiceEntry : PSCmdlet
{
    /// <summary>
    /// Each value field is paired with a Specified flag that only the matching property setter
    /// turns true. The flag, not the value, decides whether ProcessRecord copies the field.
    /// </summary>
    private string _Description;
    private bool _DescriptionSpecified;
    private List<string> _DestinationPorts;
    private bool _DestinationPortsSpecified;
    private SelfResourceLink _Self;
    private bool _SelfSpecified;
    private string _DisplayName;
    private bool _DisplayNameSpecified;
    private List<ChildPolicyConfigResource> _Children;
    private bool _ChildrenSpecified;
    private List<Tag> _Tags;
    private bool _TagsSpecified;
    private List<string> _SourcePorts;
    private bool _SourcePortsSpecified;
    private string _ResourceType;
    private bool _ResourceTypeSpecified;
    /// <summary>
    /// A bound -Revision 0 and an unbound Revision both leave this field at 0, so only
    /// _RevisionSpecified tells them apart. Without the flag, every call would write 0 onto the
    /// model.
    /// </summary>
    private int _Revision;
    private bool _RevisionSpecified;
    private L4PortSetServiceEntry.L4ProtocolEnum _L4Protocol;
    private bool _L4ProtocolSpecified;
    private string _Id;
    private bool _IdSpecified;

    [Parameter(Mandatory=false)]
    public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<string> DestinationPorts { get { return _DestinationPorts; } set { _DestinationPorts = value; _DestinationPortsSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<string> SourcePorts { get { return _SourcePorts; } set { _SourcePorts = value; _SourcePortsSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }        
    
    /// <summary>
    /// L4Protocol is the only mandatory parameter here. PowerShell must bind it before
    /// ProcessRecord runs, so its flag is already true there.
    /// </summary>
    [Parameter(Mandatory=true)]
    public L4PortSetServiceEntry.L4ProtocolEnum L4Protocol { get { return _L4Protocol; } set { _L4Protocol = value; _L4ProtocolSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }        

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L4PortSetServiceEntry");
        
        // Starts from a new model, so every property not copied below keeps whatever value the new
        // model already holds.
        L4PortSetServiceEntry item = new L4PortSetServiceEntry();
        if (_DescriptionSpecified)
        {
            item.Description = Description;
        }
        if (_DestinationPortsSpecified)
        {
            // The bound list is assigned as given. A bound $null also reaches the model, because
            // only the flag is tested.
            item.DestinationPorts = DestinationPorts;
        }
        if (_SelfSpecified)
        {
            item.Self = Self;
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
        if (_SourcePortsSpecified)
        {
            item.SourcePorts = SourcePorts;
        }
        if (_ResourceTypeSpecified)
        {
            item.ResourceType = ResourceType;
        }
        if (_RevisionSpecified)
        {
            item.Revision = Revision;
        }
        if (_L4ProtocolSpecified)
        {
            item.L4Protocol = L4Protocol;
        }
        if (_IdSpecified)
        {
            item.Id = Id;
        }
        // Validate reports the rules the filled model breaks. A null or empty result means the
        // model is accepted.
        IEnumerable<IValidationResult> validationResults = item.Validate();
        if (validationResults != null && validationResults.Any())
        {
            // Each failure becomes its own InvalidArgument error with the result as target object.
            // The caller therefore sees every problem before the throw below.
            foreach (var result in validationResults){
                WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
            }                
            // The message-less ArgumentException ends the call, so WriteObject is never reached
            // for an invalid model.
            throw new ArgumentException();
        }
        
        // Emits the validated model once per ProcessRecord call.
        WriteObject(item);
    }
}

}
