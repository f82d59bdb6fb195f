/*
 * Creates a capacity usage meta-info model from a 64-bit last-updated timestamp and global minimum
 * and maximum threshold percentages, all three mandatory, then validates it and writes it out or
 * reports every failure and throws.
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
    [Cmdlet(VerbsData.Initialize, "CapacityUsageMetaInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CapacityUsageMetaInfo))]
    public class InitializeCapacityUsageMetaInfo : PSCmdlet
    {
        /// <summary>
        /// The Int64 is taken as given; this cmdlet neither reads the clock nor converts units, so
        /// the caller chooses the timestamp value.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Int64 LastUpdatedTimestamp
        {
            get
            {
                return _LastUpdatedTimestamp;
            }
            set
            {
                _LastUpdatedTimestamp = value;
                _LastUpdatedTimestampSpecified = true;
            }
        }

        private long _LastUpdatedTimestamp;
        private bool _LastUpdatedTimestampSpecified;

        /// <summary>
        /// Min and max are accepted independently; a minimum larger than the maximum passes binding
        /// and reaches the model unchanged.
        /// </summary>
        [Parameter(Mandatory = true)]
        public decimal MinGlobalThresholdPercentage
        {
            get
            {
                return _MinGlobalThresholdPercentage;
            }
            set
            {
                _MinGlobalThresholdPercentage = value;
                _MinGlobalThresholdPercentageSpecified = true;
            }
        }

        private decimal _MinGlobalThresholdPercentage;
        private bool _MinGlobalThresholdPercentageSpecified;

        /// <summary>
        /// Decimal, so a value such as 85.25 is held exactly.
        /// </summary>
        [Parameter(Mandatory = true)]
        public decimal MaxGlobalThresholdPercentage
        {
            get
            {
                return _MaxGlobalThresholdPercentage;
            }
            set
            {
                _MaxGlobalThresholdPercentage = value;
                _MaxGlobalThresholdPercentageSpecified = true;
            }
        }

        private decimal _MaxGlobalThresholdPercentage;
        private bool _MaxGlobalThresholdPercentageSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CapacityUsageMetaInfo");

            EvteTo.Bindings.Nsx.Policy.Model.CapacityUsageMetaInfo varInitializeCapacityUsageMetaInfoResult = new EvteTo.Bindings.Nsx.Policy.Model.CapacityUsageMetaInfo();

            // Copied in a different order than declared; the three assignments do not depend on
            // one another.
            if (_MaxGlobalThresholdPercentageSpecified)
            {
                varInitializeCapacityUsageMetaInfoResult.MaxGlobalThresholdPercentage = this.MaxGlobalThresholdPercentage;
            }            

            if (_LastUpdatedTimestampSpecified)
            {
                varInitializeCapacityUsageMetaInfoResult.LastUpdatedTimestamp = this.LastUpdatedTimestamp;
            }            

            if (_MinGlobalThresholdPercentageSpecified)
            {
                varInitializeCapacityUsageMetaInfoResult.MinGlobalThresholdPercentage = this.MinGlobalThresholdPercentage;
            }            

            // With all three values mandatory, validation is the only place a bad combination or
            // range can be rejected.
            IEnumerable<IValidationResult> allValiations = varInitializeCapacityUsageMetaInfoResult.Validate();

            if (allValiations != null && allValiations.Any())
            {
                foreach (IValidationResult failedValidationResult in allValiations)
                {
                    // One error per result, each wrapping that result's message in an
                    // ArgumentException.
                    WriteError(new ErrorRecord(
                        new ArgumentException(failedValidationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        failedValidationResult));
                }

                // Ends the run without output once every failure has been written.
                throw new System.ArgumentException();
            }

            // Only a model with no validation results reaches the pipeline.
            WriteObject(varInitializeCapacityUsageMetaInfoResult);
        }
    }
}
