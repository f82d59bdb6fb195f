/*
 * Produces a ShaEdgeVodap20secMonitorConfig model from the Enable and ResourceType parameters and
 * writes it to the pipeline. The setters flag which parameters were bound. ProcessRecord copies
 * only the flagged values onto a new model, asks the model to Validate itself, and emits the model
 * only when Validate returns nothing. Each failure is reported as its own ErrorRecord, and a
 * thrown ArgumentException then ends the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;


    /// <summary>
    /// Config that defines a monitoring metric for Edge hosts in the 20second Vertical view of VeloCloud Orchestrator
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ShaEdgeVodap20secMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodap20secMonitorConfig))]
    public class InitializeShaEdgeVodap20secMonitorConfig : PSCmdlet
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
                // Without this flag, an explicit Enable of false could not be told apart from the
                // bool default. With it, $false is still copied to the model.
                this._EnableSpecified = true;
            }
        }
        private bool _Enable;
        private bool _EnableSpecified;

        /// <summary>
        /// <para type="description">ShaEdgeVodap20secMonitorConfig</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum ResourceType
        {
            get { return this._ResourceType; }

            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// The enum type comes from ShaMonitorConfig rather than from this model. The other
        /// monitor-config cmdlets in this namespace bind the same type.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        /// <summary>
        /// PowerShell calls this once per pipeline input, or once when there is no input, so each
        /// call builds a fresh model.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodap20secMonitorConfig");

            EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodap20secMonitorConfig _Def = new EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodap20secMonitorConfig();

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
                    // Each ErrorRecord has an empty error id, the InvalidArgument category, and
                    // the validation result as its target object.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new System.ArgumentException();
            }

            this.WriteObject(_Def);
        }
    }
}
