/*
 * Creates a PolicyTimeIntervalValue from a start and an end interval string and emits it after
 * validation. The setters record each value with a flag, and ProcessRecord copies the flagged
 * values into a new model. It then either writes the model or writes one InvalidArgument error per
 * failed rule and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Time interval value used to change maintenance mode value of an Physical Server.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTimeIntervalValue", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTimeIntervalValue))]
    public class InitializePolicyTimeIntervalValue : PSCmdlet
    {
        /// <summary>
        /// Strings default to null, so the flag, not a null check, marks whether StartInterval was
        /// bound.
        /// </summary>
        private string _StartInterval;
        private bool _StartIntervalSpecified;
        private string _EndInterval;
        private bool _EndIntervalSpecified;


        /// <summary>
        /// Parameter to set start_interval.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string StartInterval
        {
            get
            {
                return this._StartInterval;
            }
            set
            {
                this._StartInterval = value;
                this._StartIntervalSpecified = true;
            }
        }

        /// <summary>
        /// End Time
        /// </summary>
        [Parameter(Mandatory = true)]
        public string EndInterval
        {
            get
            {
                return this._EndInterval;
            }
            set
            {
                this._EndInterval = value;
                this._EndIntervalSpecified = true;
            }
        }

        /// <summary>
        /// Both parameters are mandatory, so under PowerShell binding both are set by now; the
        /// interval strings are passed through unparsed, and any format or order rule comes only
        /// from Validate.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTimeIntervalValue");
            var policyTimeIntervalValue = new PolicyTimeIntervalValue();
            if (this._StartIntervalSpecified)
            {
                policyTimeIntervalValue.StartInterval = this.StartInterval;
            }
            if (this._EndIntervalSpecified)
            {
                policyTimeIntervalValue.EndInterval = this.EndInterval;
            }
            var validation_result = policyTimeIntervalValue.Validate();
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // The thrown exception carries no message, and the details are only in the errors
                // written just above, so a caller catching it must read the error stream.
                throw new ArgumentException();
            }
            this.WriteObject(policyTimeIntervalValue);
        }
    }
}
