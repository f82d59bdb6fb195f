/*
 * Creates an L2VpnSessionStatistics model object whose only input is a mandatory resource type,
 * validates it, and writes it to the pipeline. The flag-and-copy pattern is the same as in the
 * other Initialize cmdlets, but with a single value. A failed validation produces one error per
 * problem and then an exception, so no object is emitted.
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
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionStatistics </summary>
    [Cmdlet(VerbsData.Initialize, "L2VpnSessionStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionStatistics) })]
    public class InitializeL2VpnSessionStatistics : PSCmdlet
    {
        // Even with only one value, the flag is kept so that copying follows the same
        // setter-driven rule as everywhere else.
        private EvteTo.Bindings.Nsx.Policy.Model.L2VpnStatisticsPerEnforcementPoint.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        // The enum is taken from L2VpnStatisticsPerEnforcementPoint rather than from the type
        // being built. PowerShell requires it to be bound before processing.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.L2VpnStatisticsPerEnforcementPoint.ResourceTypeEnum ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionStatistics");
            EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionStatistics object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VpnSessionStatistics();

            // Since ResourceType is mandatory, this assignment runs on every call that reaches
            // ProcessRecord.
            if (_ResourceTypeSpecified) { object_.ResourceType = ResourceType; }

            // Validation decides the outcome: a null or empty result leads to WriteObject, and
            // anything else leads to error records and the throw.
            IEnumerable<IValidationResult> resultUnknown_ = object_.Validate();
            if (resultUnknown_ != null && resultUnknown_.Any())
            {
                foreach (var result_ in resultUnknown_)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result_.ErrorMessage), "", ErrorCategory.InvalidArgument, result_));
                }
                throw new ArgumentException();
            }
            WriteObject(object_);
        }
    }
}
