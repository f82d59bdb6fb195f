
/*
 * Builds an LBVirtualServerStatistics model from an optional alarm, a mandatory resource type and
 * optional statistics counters, validates it, and writes it out. Setters pair each value with a
 * flag so only bound parameters are copied to the model. Validate then decides whether the object
 * is emitted or reported as errors followed by an exception.
 */
using System;
using System.Management.Automation;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "LBVirtualServerStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServerStatistics))]
    public class InitializeLBVirtualServerStatistics : PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm _Alarm;
        private bool _AlarmSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter _Statistics;
        private bool _StatisticsSpecified;

        
        /// <summary>
        /// Alarm and Statistics take model objects as given; passing $null still raises the flag
        /// and assigns null.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm
        {
            get { return _Alarm; }
            set { _Alarm = value; _AlarmSpecified = true; }
        }
        
        /// <summary>
        /// Mandatory string; PowerShell will not run ProcessRecord until it is bound.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter Statistics
        {
            get { return _Statistics; }
            set { _Statistics = value; _StatisticsSpecified = true; }
        }
        
protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServerStatistics");

var model = new EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServerStatistics();
if (_AlarmSpecified)
{
    model.Alarm = Alarm;
}
if (_ResourceTypeSpecified)
{
    model.ResourceType = ResourceType;
}
if (_StatisticsSpecified)
{
    model.Statistics = Statistics;
}


// Runs after the three guarded copies; any reported error produces per-error records and a
// terminating ArgumentException instead of output.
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
