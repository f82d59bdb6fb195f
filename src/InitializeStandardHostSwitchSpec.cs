/*
 * Builds one StandardHostSwitchSpec from two parameters and writes it to the pipeline, or reports
 * validation failures and throws. Both parameters are mandatory, so PowerShell binds them before
 * ProcessRecord runs. Each property setter raises a private Specified flag, and ProcessRecord
 * copies only flagged values onto a new model object. The object is then validated and either
 * written to the pipeline or reported as errors, followed by a terminating ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Cmdlet
    /// <summary>
    /// Initialize a StandardHostSwitchSpec instance with the commonly used parameters.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "StandardHostSwitchSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(StandardHostSwitchSpec) })]
    public class InitializeStandardHostSwitchSpec : PSCmdlet
    {
        // Scalars
        
        /// <summary>
        /// <para type="documentation">Host switch specification subtype</para>
        /// <para type="documentation">Required: true</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public HostSwitchSpec.ResourceTypeEnum ResourceType 
        {
            get { return this._ResourceType; }
            // The flag is set on every assignment, even of a default value, so ProcessRecord can
            // tell a bound parameter from an enum that was never set.
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        private HostSwitchSpec.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// <para type="documentation">List of host switches associated with this host switch specification.</para>
        /// <para type="documentation">Required: true</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<StandardHostSwitch> HostSwitches 
        {
            get { return this._HostSwitches; }
            set { this._HostSwitches = value; this._HostSwitchesSpecified = true; }
        }

        private List<StandardHostSwitch> _HostSwitches;
        private bool _HostSwitchesSpecified = false;
        
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StandardHostSwitchSpec");

            var result = new StandardHostSwitchSpec();
            
			if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._HostSwitchesSpecified)
            {
                result.HostSwitches = this.HostSwitches;
            }
				
            // A null or empty result from Validate counts as success. Otherwise each failure is
            // written as a non-terminating error that carries the failure object as its target.
            // Only after all of them are written does the bare ArgumentException stop the cmdlet,
            // so the caller sees every problem at once.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var vr in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }

                throw new ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
