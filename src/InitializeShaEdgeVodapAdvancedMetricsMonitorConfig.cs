/*
 * Creates a ShaEdgeVodapAdvancedMetricsMonitorConfig from two parameters and emits it to the
 * pipeline. Binding a parameter runs its setter, which also sets a matching Specified flag.
 * ProcessRecord uses those flags to decide what to copy onto a new model, then relies on the
 * model's Validate to decide whether the object is emitted or the command fails.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;


    /// <summary>
    /// Config that defines a monitoring metric for Edge hosts in the Advanced Metrics view of VeloCloud Orchestrator
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ShaEdgeVodapAdvancedMetricsMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodapAdvancedMetricsMonitorConfig))]
    public class InitializeShaEdgeVodapAdvancedMetricsMonitorConfig : PSCmdlet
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
                // This flag lets Enable = $false reach the model, because the bool default of
                // false would otherwise look the same as an explicit false.
                this._EnableSpecified = true;
            }
        }
        private bool _Enable;
        private bool _EnableSpecified;

        /// <summary>
        /// <para type="description">ShaEdgeVodapAdvancedMetricsMonitorConfig</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum ResourceType
        {
            get { return this._ResourceType; }

            set
            {
                this._ResourceType = value;
                // A ResourceType whose value equals the enum's zero value is still copied, because
                // copying depends on this flag and not on the value.
                this._ResourceTypeSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodapAdvancedMetricsMonitorConfig");

            EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodapAdvancedMetricsMonitorConfig _Def = new EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodapAdvancedMetricsMonitorConfig();

            if (this._ResourceTypeSpecified)
            {
                _Def.ResourceType = this.ResourceType;
            }
            if (this._EnableSpecified)
            {
                _Def.Enable = this.Enable;
            }

            // Validate may return null. The following check treats null the same as an empty
            // sequence, meaning valid.
            var _Results = _Def.Validate();
            if (_Results != null && _Results.Any())
            {
                foreach (var result in _Results)
                {
                    // One error record is written per result, all non-terminating, so none of them
                    // stops the loop early.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The exception turns the reported failures into a terminating error, so the
                // WriteObject call below is never reached for an invalid model.
                throw new System.ArgumentException();
            }

            this.WriteObject(_Def);
        }
    }
}
