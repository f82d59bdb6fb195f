/*
 * Builds an L7AccessAttributes model from PowerShell parameters and writes it to the pipeline once
 * it validates. The model holds a key, a datatype and a value list, plus optional sub attributes,
 * metadata and flags. Setters mark each bound parameter through a Specified flag, and
 * ProcessRecord copies only flagged values onto a new model. Validate then checks the model, and
 * any result is reported as an error before the cmdlet throws instead of emitting.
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

[Cmdlet("Initialize", "L7AccessAttributes", ConfirmImpact = ConfirmImpact.None)]
[OutputType(
    typeof (L7AccessAttributes)
)]
public class InitializeL7AccessAttributes : PSCmdlet
{
    private List<PolicySubAttributes> _SubAttributes;
    private bool _SubAttributesSpecified;
    private string _Description;
    private bool _DescriptionSpecified;
    /// <summary>
    /// The attribute enums come from PolicyAttributes, not from L7AccessAttributes. These
    /// parameters therefore accept that type's AttributeSource, Key and Datatype members.
    /// </summary>
    private PolicyAttributes.AttributeSourceEnum _AttributeSource;
    private bool _AttributeSourceSpecified;
    private List<ContextProfileAttributesMetadata> _Metadata;
    private bool _MetadataSpecified;
    private List<string> _Value;
    private bool _ValueSpecified;
    /// <summary>
    /// A bound false and an unbound value are both false in the two bool fields. Only their flags
    /// keep an unbound one off the model.
    /// </summary>
    private bool _CustomUrlPartialMatch;
    private bool _CustomUrlPartialMatchSpecified;
    private bool _IsALGType;
    private bool _IsALGTypeSpecified;
    private PolicyAttributes.KeyEnum _Key;
    private bool _KeySpecified;
    private PolicyAttributes.DatatypeEnum _Datatype;
    private bool _DatatypeSpecified;

    [Parameter(Mandatory=false)]
    public List<PolicySubAttributes> SubAttributes { get { return _SubAttributes; } set { _SubAttributes = value; _SubAttributesSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public PolicyAttributes.AttributeSourceEnum AttributeSource { get { return _AttributeSource; } set { _AttributeSource = value; _AttributeSourceSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public List<ContextProfileAttributesMetadata> Metadata { get { return _Metadata; } set { _Metadata = value; _MetadataSpecified = true; } }        
    
    /// <summary>
    /// Value, Key and Datatype are the three mandatory parameters. PowerShell binds all three
    /// before ProcessRecord, so their copies below always run.
    /// </summary>
    [Parameter(Mandatory=true)]
    public List<string> Value { get { return _Value; } set { _Value = value; _ValueSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public bool CustomUrlPartialMatch { get { return _CustomUrlPartialMatch; } set { _CustomUrlPartialMatch = value; _CustomUrlPartialMatchSpecified = true; } }        
    
    [Parameter(Mandatory=false)]
    public bool IsALGType { get { return _IsALGType; } set { _IsALGType = value; _IsALGTypeSpecified = true; } }        
    
    [Parameter(Mandatory=true)]
    public PolicyAttributes.KeyEnum Key { get { return _Key; } set { _Key = value; _KeySpecified = true; } }        
    
    [Parameter(Mandatory=true)]
    public PolicyAttributes.DatatypeEnum Datatype { get { return _Datatype; } set { _Datatype = value; _DatatypeSpecified = true; } }        

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L7AccessAttributes");
        
        // Properties are copied in a different order from the field declarations. Each copy
        // depends only on its own flag.
        L7AccessAttributes item = new L7AccessAttributes();
        
        if (_DescriptionSpecified) {
            item.Description = Description;
        }
        
        if (_SubAttributesSpecified) {
            item.SubAttributes = SubAttributes;
        }
        
        // Copied only when bound, so an implicit false never replaces the value the new model
        // holds.
        if (_CustomUrlPartialMatchSpecified) {
            item.CustomUrlPartialMatch = CustomUrlPartialMatch;
        }
        
        if (_MetadataSpecified) {
            item.Metadata = Metadata;
        }
        
        if (_DatatypeSpecified) {
            item.Datatype = Datatype;
        }
        
        if (_AttributeSourceSpecified) {
            item.AttributeSource = AttributeSource;
        }
        
        if (_IsALGTypeSpecified) {
            item.IsALGType = IsALGType;
        }
        
        if (_KeySpecified) {
            item.Key = Key;
        }
        
        if (_ValueSpecified) {
            item.Value = Value;
        }
        
        // Runs only after all copies, so it checks the model exactly as it would be emitted.
        IEnumerable<IValidationResult> validationResults = item.Validate();
        if (validationResults != null && validationResults.Any())
        {
            foreach (var result in validationResults){
                // Writes one InvalidArgument error per result. The result object is the target, so
                // its details stay in the error record.
                WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
            }                
            // Throwing after reporting makes the failure terminating. Nothing is written to the
            // output for an invalid model.
            throw new ArgumentException();
        }
        
        WriteObject(item);
    }
}

}
