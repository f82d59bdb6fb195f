/*
 * Creates an L2VpnPerSegmentTrafficStatistics model object with no parameters, runs its Validate
 * method, and emits it if no problems are reported. Because nothing is copied in, the result is
 * whatever a newly constructed object holds.
 */
using System;
using System.Collections.Generic;

using System.Management.Automation;
using System.Collections;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VpnPerSegmentTrafficStatistics </summary>
    [Cmdlet(VerbsData.Initialize, "L2VpnPerSegmentTrafficStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VpnPerSegmentTrafficStatistics) })]
    public class InitializeL2VpnPerSegmentTrafficStatistics : PSCmdlet
    {
        // No parameters are declared, so every call creates and validates an identical starting
        // object.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VpnPerSegmentTrafficStatistics");
            EvteTo.Bindings.Nsx.Policy.Model.L2VpnPerSegmentTrafficStatistics object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VpnPerSegmentTrafficStatistics();
            // Since nothing is set before this check, its outcome depends only on the object's
            // starting state: either every call passes or every call reports the same problems.
            IEnumerable<IValidationResult> resultUnknown_ = object_.Validate();
            if (resultUnknown_ != null && resultUnknown_.Any())
            {
                foreach (var result_ in resultUnknown_)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result_.ErrorMessage), "", ErrorCategory.InvalidArgument, result_));
                }
                // Thrown after every problem has been written as an error, which stops the cmdlet
                // without any output.
                throw new ArgumentException();
            }
            WriteObject(object_);
        }
    }
}
