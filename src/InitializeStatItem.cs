/*
 * Builds one StatItem from the cmdlet's parameters and emits it, or reports why it cannot. Each
 * property setter records in a paired flag that PowerShell bound it. ProcessRecord copies only the
 * flagged values onto a fresh StatItem and asks the object to Validate itself. It then either
 * writes every validation message as a non-terminating error and throws, or writes the object to
 * the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
#pragma warning disable 0108

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [System.Management.Automation.CmdletAttribute("Initialize", "StatItem", ConfirmImpact = ConfirmImpact.None) ]
    [System.Management.Automation.OutputTypeAttribute(typeof(StatItem))]
    public class InitializeStatItem : System.Management.Automation.PSCmdlet
    {
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string DrilldownId
        {
            get { return _DrilldownId; }
            set { _DrilldownId = value; _DrilldownIdSpecified = true; }
        }
        
        private string _DrilldownId;
        private Boolean _DrilldownIdSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Total
        {
            get { return _Total; }
            set { _Total = value; _TotalSpecified = true; }
        }
        
        private string _Total;
        private Boolean _TotalSpecified;

        /// <summary>
        /// Like every parameter here, the setter raises its Specified flag as a side effect of
        /// binding, so the getter alone cannot tell an unbound value from one set explicitly.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<Tooltip> Tooltip
        {
            get { return _Tooltip; }
            set { _Tooltip = value; _TooltipSpecified = true; }
        }
        
        private List<Tooltip> _Tooltip;
        private Boolean _TooltipSpecified;

        /// <summary>
        /// Value is the only mandatory parameter, so _ValueSpecified is already true by the time
        /// ProcessRecord runs.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; _ValueSpecified = true; }
        }
        
        private string _Value;
        private Boolean _ValueSpecified;


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StatItem");
            var newObject = new StatItem();
            // Unbound optional parameters are skipped rather than copied as null, which leaves
            // whatever the StatItem constructor set.
            if (_TotalSpecified) { newObject.Total = this.Total; }
            if (_DrilldownIdSpecified) { newObject.DrilldownId = this.DrilldownId; }
            if (_ValueSpecified) { newObject.Value = this.Value; }
            if (_TooltipSpecified) { newObject.Tooltip = this.Tooltip; }
            {
                var validationError = newObject.Validate();

                // A null result and an empty result both count as valid.
                if (validationError != null && validationError.Any())
                {
                	foreach (var item in validationError)
                	{
                		WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                	}
                	
                    // The bare exception ends the command as a terminating error after the
                    // detailed records above, so no StatItem reaches the pipeline.
                    throw new ArgumentException();
                }
                WriteObject(newObject);
            }
        }

    }
}
