/*
 * Assembles a ShaEsxObsrvAlarmsMonitorConfig from the Enable and ResourceType parameters and
 * writes it to the pipeline. The property setters record which values were bound. ProcessRecord
 * transfers only those values to a new model and defers to the model's Validate. Every reported
 * problem becomes its own error record, and a final ArgumentException stops the command before any
 * output is produced.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;


    /// <summary>
    /// Config for monitoring device observer alarms for every metric
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ShaEsxObsrvAlarmsMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvAlarmsMonitorConfig))]
    public class InitializeShaEsxObsrvAlarmsMonitorConfig : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Flag to enable/disable monitoring a particular metric</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Enable
        {
            get { return this._Enable; }

            set
            {
                this._Enable = value;
                // This flag keeps an explicit false apart from the unset bool default, so the
                // model receives the value the caller actually passed.
                this._EnableSpecified = true;
            }
        }
        private bool _Enable;
        private bool _EnableSpecified;

        /// <summary>
        /// <para type="description">ShaEsxObsrvAlarmsMonitorConfig</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum ResourceType
        {
            get { return this._ResourceType; }

            set
            {
                this._ResourceType = value;
                // The same applies to the enum: a bound zero value is still copied because this
                // flag is set.
                this._ResourceTypeSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        /// <summary>
        /// Each call builds and validates an independent model, so one invalid call leaves nothing
        /// behind from a previous one.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvAlarmsMonitorConfig");

            EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvAlarmsMonitorConfig _Def = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvAlarmsMonitorConfig();

            if (this._ResourceTypeSpecified)
            {
                _Def.ResourceType = this.ResourceType;
            }
            if (this._EnableSpecified)
            {
                _Def.Enable = this.Enable;
            }

            var _Results = _Def.Validate();
            if (_Results != null && _Results.Any())
            {
                foreach (var result in _Results)
                {
                    // Writing one record per result lets the caller see every failing rule in a
                    // single run.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new System.ArgumentException();
            }

            // This is reached only when Validate reported nothing.
            this.WriteObject(_Def);
        }
    }
}
