/*
 * Builds a Label model, text with optional condition, navigation, hover flag and icons, from
 * PowerShell parameters and writes it to the pipeline. Only parameters whose setters raised a
 * Specified flag are copied onto the new label. The label is validated first, and any result is
 * reported as an error followed by a terminating ArgumentException.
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

[Cmdlet("Initialize", "Label", ConfirmImpact = ConfirmImpact.None)]
[OutputType(
    typeof(Label)
)]
public class InitializeLabel : PSCmdlet
{
    private string _Condition;
    private bool _ConditionSpecified;
    private string _Navigation;
    private bool _NavigationSpecified;
    /// <summary>
    /// Hover reads false when unbound. _HoverSpecified keeps that implicit false off the label.
    /// </summary>
    private bool _Hover;
    private bool _HoverSpecified;
    private List<Icon> _Icons;
    private bool _IconsSpecified;
    private string _Text;
    private bool _TextSpecified;

    [Parameter(Mandatory=false)]
    public string Condition { get { return _Condition; } set { _Condition = value; _ConditionSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string Navigation { get { return _Navigation; } set { _Navigation = value; _NavigationSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public bool Hover { get { return _Hover; } set { _Hover = value; _HoverSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<Icon> Icons { get { return _Icons; } set { _Icons = value; _IconsSpecified = true; } }        
    
    /// <summary>
    /// Text is mandatory, so PowerShell binds it before ProcessRecord and its copy always runs.
    /// </summary>
    [Parameter(Mandatory=true)]
    public string Text { get { return _Text; } set { _Text = value; _TextSpecified = true; } }        

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Label");
        
        // Copies below run in a different order from the declarations. Each depends only on its
        // own flag.
        Label item = new Label();
        
        if (_NavigationSpecified) {
            item.Navigation = Navigation;
        }
        
        if (_TextSpecified) {
            item.Text = Text;
        }
        
        if (_IconsSpecified) {
            item.Icons = Icons;
        }
        
        if (_ConditionSpecified) {
            item.Condition = Condition;
        }
        
        if (_HoverSpecified) {
            item.Hover = Hover;
        }
        
        // Runs after every copy, so the check sees the finished label.
        IEnumerable<IValidationResult> validationResults = item.Validate();
        if (validationResults != null && validationResults.Any())
        {
            foreach (var result in validationResults){
                // Each result is written as its own InvalidArgument error, so all failures show
                // before the throw.
                WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
            }                
            // Ends the call without a message, so an invalid label is never emitted.
            throw new ArgumentException();
        }
        
        WriteObject(item);
    }
}

}
