
/*
 * Turns bound parameters into an LBVariablePersistenceOnAction model, runs its Validate, and
 * writes the model only when no errors come back. Setters keep a specified flag beside each value,
 * and ProcessRecord uses those flags so that only parameters the caller actually bound are
 * assigned to the model.
 */
using System;
using System.Management.Automation;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "LBVariablePersistenceOnAction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBVariablePersistenceOnAction))]
    public class InitializeLBVariablePersistenceOnAction : PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        private bool _TypeSpecified;
        private string _PersistenceProfilePath;
        private bool _PersistenceProfilePathSpecified;
        private string _VariableName;
        private bool _VariableNameSpecified;
        private bool _VariableHashEnabled;
        private bool _VariableHashEnabledSpecified;

        
        /// <summary>
        /// Mandatory, so PowerShell requires Type, along with VariableName, before ProcessRecord
        /// runs, and both flags are set by the time the copies happen.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type
        {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string PersistenceProfilePath
        {
            get { return _PersistenceProfilePath; }
            set { _PersistenceProfilePath = value; _PersistenceProfilePathSpecified = true; }
        }
        
        [Parameter(Mandatory = true)]
        public string VariableName
        {
            get { return _VariableName; }
            set { _VariableName = value; _VariableNameSpecified = true; }
        }
        
        /// <summary>
        /// A bool parameter rather than a switch: an explicit false is bound, flagged and copied,
        /// while omission leaves the model alone.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool VariableHashEnabled
        {
            get { return _VariableHashEnabled; }
            set { _VariableHashEnabled = value; _VariableHashEnabledSpecified = true; }
        }
        
protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBVariablePersistenceOnAction");

var model = new EvteTo.Bindings.Nsx.Policy.Model.LBVariablePersistenceOnAction();
if(_TypeSpecified){ model.Type = Type; }
if(_PersistenceProfilePathSpecified){ model.PersistenceProfilePath = PersistenceProfilePath; }
if(_VariableNameSpecified){ model.VariableName = VariableName; }
if(_VariableHashEnabledSpecified){ model.VariableHashEnabled = VariableHashEnabled; }

// A null result is accepted as valid, as is an empty sequence; anything else sends each error out
// as an InvalidArgument record.
var errors = model.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Ends the command after the error records, so nothing is emitted for this
                // invocation.
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
    
}
