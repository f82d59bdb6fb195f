/*
 * Builds an IntervalSampling model from two mandatory parameters, SamplingType and
 * SamplingInterval. It validates the model and writes it to the pipeline, or reports each failure
 * and throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <exclude/>
    [Cmdlet(VerbsData.Initialize, "IntervalSampling")]
    [OutputType(new Type[] {
            typeof(EvteTo.Bindings.Nsx.Policy.Model.IntervalSampling)
        })]
    public class InitializeIntervalSampling : PSCmdlet
    {
        // The enum type is the one nested in SamplingArgument, so PowerShell binds only names or
        // values convertible to it.
        private EvteTo.Bindings.Nsx.Policy.Model.SamplingArgument.SamplingTypeEnum _SamplingType;
        [Parameter(Mandatory =true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SamplingArgument.SamplingTypeEnum SamplingType {
            get { return this._SamplingType; }
            set {
                this._SamplingType = value; this._SamplingTypeSpecified = true; }
        }
        private bool _SamplingTypeSpecified;

        private long _SamplingInterval;
        [Parameter(Mandatory =true)]
        public long SamplingInterval {
            get { return this._SamplingInterval; }
            set {
                this._SamplingInterval = value; this._SamplingIntervalSpecified = true; }
        }
        // Both parameters are mandatory, so binding fails before ProcessRecord unless each is
        // supplied. In a normal invocation both flags are therefore set and both guarded copies
        // run.
        private bool _SamplingIntervalSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IntervalSampling");
            EvteTo.Bindings.Nsx.Policy.Model.IntervalSampling _result = new EvteTo.Bindings.Nsx.Policy.Model.IntervalSampling();
            if (this._SamplingTypeSpecified) {
                _result.SamplingType = this.SamplingType;
            }
            // No range check is made here: an interval of 0 or a negative number is copied as
            // given, and only the model's Validate can turn it down.
            if (this._SamplingIntervalSpecified) {
                _result.SamplingInterval = this.SamplingInterval;
            }
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = _result.Validate();
            if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new System.ArgumentException();
            }
            // Reached only when Validate returned null or an empty sequence.
            this.WriteObject(_result);
        }
    }
}
