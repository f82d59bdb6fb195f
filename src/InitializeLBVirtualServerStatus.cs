
/*
 * Creates an LBVirtualServerStatus model from an optional alarm and a required resource type,
 * checks it with the model's Validate, and writes it to the pipeline. Only parameters whose setter
 * raised the Specified flag are copied, so an omitted Alarm leaves the model's alarm as the model
 * defines it.
 */
using System;
using System.Management.Automation;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "LBVirtualServerStatus", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServerStatus))]
    public class InitializeLBVirtualServerStatus : PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm _Alarm;
        private bool _AlarmSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        
        /// <summary>
        /// Non-mandatory; $null binds and is copied like any other value.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm
        {
            get { return _Alarm; }
            set { _Alarm = value; _AlarmSpecified = true; }
        }
        
        [Parameter(Mandatory = true)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServerStatus");

var model = new EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServerStatus();
if (_AlarmSpecified)
{
    model.Alarm = Alarm;
}
if (_ResourceTypeSpecified)
{
    model.ResourceType = ResourceType;
}


// A null or empty error set lets the model through; otherwise each error is written as
// InvalidArgument and an exception ends the call without output.
var errors = model.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
    
}
