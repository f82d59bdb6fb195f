using System;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Cmdlet
    /// <summary>
    /// Initialize a StandbyRelocationConfig instance with the commonly used parameters.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "StandbyRelocationConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(StandbyRelocationConfig) })]
    public class InitializeStandbyRelocationConfig : PSCmdlet
    {
        // Scalars
        
        /// <summary>
        /// <para type="documentation">When a subnet has multiple IP address spaces in a router, a standby service router will be pre-created  for
        /// each IP address space when the stand by relocation feature is enabled. It will take up to 120
        /// seconds for the standby SR to become active in case an active SR has failed. The standby relocation
        /// feature can be configured so that if an active SR fails and the number of standby SRs is over
        /// the configured threshold (&lt;= 8), then not all standby SRs will be pre-created.Standby SRs will
        /// be created on demand when the active SRs fail. Setting the number of standby SRs to '0' disables
        /// stand by relocation. Standby SRs are always pre-created for logical router ports.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long StandbyRelocationThreshold 
        {
            // The threshold is a long with a default of 0. Per its documentation, 0 disables
            // standby relocation, so an explicit 0 must still be copied.
            get { return this._StandbyRelocationThreshold; }
            set { this._StandbyRelocationThreshold = value; this._StandbyRelocationThresholdSpecified = true; }
        }

        private long _StandbyRelocationThreshold;
        // Lets an omitted threshold leave the model untouched, while a deliberate 0 is still
        // passed through.
        private bool _StandbyRelocationThresholdSpecified = false;
        
        // Builds a StandbyRelocationConfig and copies the threshold only if it was supplied. Range
        // checks such as the upper bound are left to the model's Validate.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StandbyRelocationConfig");

            var result = new StandbyRelocationConfig();
            
			// The flag, not the value, decides whether the threshold is copied, so 0 and no value
			// stay distinct.
			if (this._StandbyRelocationThresholdSpecified)
            {
                result.StandbyRelocationThreshold = this.StandbyRelocationThreshold;
            }
				
            // Any violated rule is reported as an error and the object is not emitted.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var vr in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }

                // Stops the cmdlet once every problem has been written.
                throw new ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
