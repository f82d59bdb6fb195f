/*
 * Builds a StaticIpAllocation from a single optional Enabled parameter, validates it and writes it
 * to the pipeline, or reports each validation failure and throws.
 */
using System;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Cmdlet
    /// <summary>
    /// Initialize a StaticIPAllocation instance with the commonly used parameters.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "StaticIpAllocation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(StaticIpAllocation) })]
    public class InitializeStaticIpAllocation : PSCmdlet
    {
        // Scalars
        
        /// <summary>
        /// <para type="documentation">Indicate whether this allocation is enabled.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Enabled 
        {
            get { return this._Enabled; }
            // The flag, not the value, drives assignment. So -Enabled $false still sets Enabled to
            // false on the model, while omitting the parameter leaves the model's own initial
            // value untouched.
            set { this._Enabled = value; this._EnabledSpecified = true; }
        }

        private bool _Enabled;
        private bool _EnabledSpecified = false;
        
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpAllocation");

            var result = new StaticIpAllocation();
            
			if (this._EnabledSpecified)
            {
                result.Enabled = this.Enabled;
            }
				
            // Every failure is written before the throw, so two failures yield two error records
            // and then one terminating ArgumentException.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var vr in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }

                throw new ArgumentException();
            }

            // Output happens only after validation passed.
            this.WriteObject(result);
        }
    }
}
