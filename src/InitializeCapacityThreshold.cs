/*
 * Builds a capacity threshold model from a threshold type and its two percentage limits, all
 * mandatory, validates it and writes it out or reports the failures and throws.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "CapacityThreshold", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CapacityThreshold))]
    public class InitializeCapacityThreshold : PSCmdlet
    {
        /// <summary>
        /// Decimal, so a value such as 70.5 is held exactly. Nothing here compares it with
        /// MinThresholdPercentage or limits it to 0–100; any such rule must come from the model's
        /// Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public decimal MaxThresholdPercentage
        {
            get
            {
                return _MaxThresholdPercentage;
            }
            set
            {
                _MaxThresholdPercentage = value;
                _MaxThresholdPercentageSpecified = true;
            }
        }

        private decimal _MaxThresholdPercentage;
        private bool _MaxThresholdPercentageSpecified;

        [Parameter(Mandatory = true)]
        public decimal MinThresholdPercentage
        {
            get
            {
                return _MinThresholdPercentage;
            }
            set
            {
                _MinThresholdPercentage = value;
                _MinThresholdPercentageSpecified = true;
            }
        }

        private decimal _MinThresholdPercentage;
        private bool _MinThresholdPercentageSpecified;

        /// <summary>
        /// Passed through as free text; no enum restricts it at binding, so an unexpected type name
        /// reaches validation unchanged.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                _ThresholdType = value;
                _ThresholdTypeSpecified = true;
            }
        }

        private string _ThresholdType;
        private bool _ThresholdTypeSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CapacityThreshold");

            EvteTo.Bindings.Nsx.Policy.Model.CapacityThreshold varInitializeCapacityThresholdResult = new EvteTo.Bindings.Nsx.Policy.Model.CapacityThreshold();

            // All three flags are raised by mandatory binding, so each block runs in a normal
            // invocation; an explicit 0 is therefore copied as 0.
            if (_MaxThresholdPercentageSpecified)
            {
                varInitializeCapacityThresholdResult.MaxThresholdPercentage = this.MaxThresholdPercentage;
            }            

            if (_MinThresholdPercentageSpecified)
            {
                varInitializeCapacityThresholdResult.MinThresholdPercentage = this.MinThresholdPercentage;
            }            

            if (_ThresholdTypeSpecified)
            {
                varInitializeCapacityThresholdResult.ThresholdType = this.ThresholdType;
            }            

            // Validation is the only gate between the bound values and the output.
            IEnumerable<IValidationResult> allValiations = varInitializeCapacityThresholdResult.Validate();

            if (allValiations != null && allValiations.Any())
            {
                foreach (IValidationResult failedValidationResult in allValiations)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(failedValidationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        failedValidationResult));
                }

                // Stops the run after all failures have been written, so a threshold with one bad
                // value still produces no object.
                throw new System.ArgumentException();
            }

            WriteObject(varInitializeCapacityThresholdResult);
        }
    }
}
