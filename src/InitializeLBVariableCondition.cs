
/*
 * Builds one LBVariableCondition model from cmdlet parameters, validates it, and writes it to the
 * pipeline. Each parameter setter stores its value and raises a matching flag. ProcessRecord
 * copies onto the new model only the fields whose flag is set, so omitted optional parameters keep
 * whatever the model sets by default. Validation failures are reported one per error before the
 * call stops with an exception.
 */
using System;
using System.Management.Automation;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "LBVariableCondition", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBVariableCondition))]
    public class InitializeLBVariableCondition : PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum _Type;
        /// <summary>
        /// Set by the Type setter even when the bound value equals the enum default, which is how
        /// ProcessRecord tells a passed value from an omitted one.
        /// </summary>
        private bool _TypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBVariableCondition.MatchTypeEnum _MatchType;
        private bool _MatchTypeSpecified;
        private string _VariableValue;
        private bool _VariableValueSpecified;
        private string _VariableName;
        private bool _VariableNameSpecified;
        private bool _CaseSensitive;
        private bool _CaseSensitiveSpecified;
        private bool _Inverse;
        private bool _InverseSpecified;

        
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum Type
        {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBVariableCondition.MatchTypeEnum MatchType
        {
            get { return _MatchType; }
            set { _MatchType = value; _MatchTypeSpecified = true; }
        }
        
        [Parameter(Mandatory = true)]
        public string VariableValue
        {
            get { return _VariableValue; }
            set { _VariableValue = value; _VariableValueSpecified = true; }
        }
        
        [Parameter(Mandatory = true)]
        public string VariableName
        {
            get { return _VariableName; }
            set { _VariableName = value; _VariableNameSpecified = true; }
        }
        
        /// <summary>
        /// Passing -CaseSensitive:$false still sets the flag, so the model gets an explicit false;
        /// leaving it out skips the assignment and the model keeps its own default.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool CaseSensitive
        {
            get { return _CaseSensitive; }
            set { _CaseSensitive = value; _CaseSensitiveSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public bool Inverse
        {
            get { return _Inverse; }
            set { _Inverse = value; _InverseSpecified = true; }
        }
        
protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBVariableCondition");

var model = new EvteTo.Bindings.Nsx.Policy.Model.LBVariableCondition();
if(_InverseSpecified){ model.Inverse = Inverse; }
if(_TypeSpecified){ model.Type = Type; }
if(_MatchTypeSpecified){ model.MatchType = MatchType; }
if(_VariableValueSpecified){ model.VariableValue = VariableValue; }
if(_VariableNameSpecified){ model.VariableName = VariableName; }
if(_CaseSensitiveSpecified){ model.CaseSensitive = CaseSensitive; }

// Validation runs only after every flagged field is copied, so errors reflect the full set of
// bound parameters; a null result is treated the same as no errors.
var errors = model.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Each message goes out as a non-terminating error first, then this message-less
                // exception stops the cmdlet so no model is written.
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
    
}
