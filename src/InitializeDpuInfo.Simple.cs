/*
 * Emits a DpuInfo model built only by its constructor. No parameters are declared, so every call
 * produces the same default object. That object is validated, and it is written out when Validate
 * returns nothing; otherwise each failure is written as an error and an ArgumentException is
 * thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Validate
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DpuInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DpuInfo))]
    public class InitializeDpuInfo : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DpuInfo");

            EvteTo.Bindings.Nsx.Policy.Model.DpuInfo item = new EvteTo.Bindings.Nsx.Policy.Model.DpuInfo();
            
			// Validation is the only step that can stop output here, because no caller-supplied
			// value touches the object before it is checked.
			IEnumerable<IValidationResult> validationResults = item.Validate();
            if (validationResults != null && validationResults.Any()) {
            	foreach (IValidationResult valRes in validationResults) {
            		WriteError(new ErrorRecord(new ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
        		}
                // Fail if invalid values are provided
            	throw new ArgumentException();
            }
            
            WriteObject(item);
        }
    }
}
