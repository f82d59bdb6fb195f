/*
 * Builds a PacketNumberSampling model object from two mandatory cmdlet parameters and writes it to
 * the pipeline. Each parameter setter records that binding happened. ProcessRecord copies only the
 * recorded values onto a fresh object and runs the model's Validate. It then either emits the
 * object or reports every validation message and stops with an exception.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "PacketNumberSampling", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.PacketNumberSampling))]
    public class InitializePacketNumberSampling : PSCmdlet
    {
        /// <summary>
        /// Mandatory, so PowerShell parameter binding demands a value before ProcessRecord runs.
        /// The setter also raises _SamplingTypeSpecified, which is the only way ProcessRecord can
        /// tell a bound value from the enum's default.
        /// </summary>
        [Parameter(Mandatory = true)]
        public @EvteTo.Bindings.Nsx.Policy.Model.SamplingArgument.SamplingTypeEnum SamplingType
        {
            get => _SamplingType; 
            set { _SamplingType = value; _SamplingTypeSpecified = true; }
        }
        private @EvteTo.Bindings.Nsx.Policy.Model.SamplingArgument.SamplingTypeEnum _SamplingType;
        private bool _SamplingTypeSpecified;

        /// <summary>
        /// For a long, a bound rate of 0 and an unbound field both read 0; only
        /// _SamplingRateSpecified, set in the setter, tells them apart.
        /// </summary>
        [Parameter(Mandatory = true)]
        public long SamplingRate
        {
            get => _SamplingRate; 
            set { _SamplingRate = value; _SamplingRateSpecified = true; }
        }
        private long _SamplingRate;
        private bool _SamplingRateSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PacketNumberSampling");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.PacketNumberSampling();
            // Each value is copied onto the object only when it was bound.
            if(_SamplingTypeSpecified)
            {
                VAPIObject.SamplingType = SamplingType;
            }
            if(_SamplingRateSpecified)
            {
                VAPIObject.SamplingRate = SamplingRate;
            }
            // Validate runs after all copies so it sees the finished object; a null result is
            // handled the same as an empty one, meaning the object is written out.
            var validationResults = VAPIObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // Each message is written as a non-terminating error so that all of them are
                    // shown; the bare ArgumentException after the loop then ends the call, so no
                    // object that failed validation is written.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
