/*
 * Builds a ParallelRedundancyProtocolConfig model in which all five settings are optional, so an
 * object with none of them copied is also produced. Each setter marks its value as bound.
 * ProcessRecord copies only the marked ones, wrapping the integers as nullable, and the model's
 * Validate then decides whether the object is written out or its messages are reported and the
 * cmdlet stops.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "ParallelRedundancyProtocolConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(@EvteTo.Bindings.Nsx.Policy.Model.ParallelRedundancyProtocolConfig))]
    public class InitializeParallelRedundancyProtocolConfig : PSCmdlet
    {
        /// <summary>
        /// None of these parameters is mandatory, so the Specified flags are the only record of
        /// which ones were given; an unbound int still reads 0 through this getter.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int NodeForgetTime
        {
            get => _NodeForgetTime; 
            set { _NodeForgetTime = value; _NodeForgetTimeSpecified = true; }
        }
        private int _NodeForgetTime;
        private bool _NodeForgetTimeSpecified;

        [Parameter(Mandatory = false)]
        public int LifeCheckInterval
        {
            get => _LifeCheckInterval; 
            set { _LifeCheckInterval = value; _LifeCheckIntervalSpecified = true; }
        }
        private int _LifeCheckInterval;
        private bool _LifeCheckIntervalSpecified;

        /// <summary>
        /// Whatever string is bound is copied unchanged; this cmdlet checks neither its content nor
        /// its format, so any such check can only come from Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SupervisionMulticastAddress
        {
            get => _SupervisionMulticastAddress; 
            set { _SupervisionMulticastAddress = value; _SupervisionMulticastAddressSpecified = true; }
        }
        private string _SupervisionMulticastAddress;
        private bool _SupervisionMulticastAddressSpecified;

        [Parameter(Mandatory = false)]
        public int EntryForgetTime
        {
            get => _EntryForgetTime; 
            set { _EntryForgetTime = value; _EntryForgetTimeSpecified = true; }
        }
        private int _EntryForgetTime;
        private bool _EntryForgetTimeSpecified;

        [Parameter(Mandatory = false)]
        public int NodeRebootInterval
        {
            get => _NodeRebootInterval; 
            set { _NodeRebootInterval = value; _NodeRebootIntervalSpecified = true; }
        }
        private int _NodeRebootInterval;
        private bool _NodeRebootIntervalSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ParallelRedundancyProtocolConfig");
            var VAPIObject = new @EvteTo.Bindings.Nsx.Policy.Model.ParallelRedundancyProtocolConfig();
            // The copies run in a different order from the declarations; each one writes a
            // separate property, so the order has no effect on the result.
            if(_LifeCheckIntervalSpecified)
            {
                // Wrapping in Nullable<int> matches the model property's type. For example,
                // -LifeCheckInterval 0 is copied as a present 0, while an unbound interval skips
                // this assignment and keeps whatever value the new model already holds.
                VAPIObject.LifeCheckInterval = new Nullable<int>(LifeCheckInterval);
            }
            if(_SupervisionMulticastAddressSpecified)
            {
                VAPIObject.SupervisionMulticastAddress = SupervisionMulticastAddress;
            }
            if(_NodeRebootIntervalSpecified)
            {
                // Same pattern as above: a bound value, including 0 or a negative number, is
                // copied as given, with no range check in this cmdlet.
                VAPIObject.NodeRebootInterval = new Nullable<int>(NodeRebootInterval);
            }
            if(_NodeForgetTimeSpecified)
            {
                VAPIObject.NodeForgetTime = new Nullable<int>(NodeForgetTime);
            }
            if(_EntryForgetTimeSpecified)
            {
                VAPIObject.EntryForgetTime = new Nullable<int>(EntryForgetTime);
            }
            // Validation sees only the properties copied above; with no parameters at all it
            // checks a bare new object.
            var validationResults = VAPIObject.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var result in validationResults)
                {
                    // All messages are reported before the throw, so the caller sees every failing
                    // field at once rather than only the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(VAPIObject);
        }
    }
}
