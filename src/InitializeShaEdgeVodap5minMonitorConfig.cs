/*
 * Turns the bound Enable and ResourceType parameters into a ShaEdgeVodap5minMonitorConfig and
 * emits it. Setters mark each parameter as bound. ProcessRecord copies the marked values onto a
 * new model and runs the model's Validate. If any results come back, each one is written as an
 * error, an ArgumentException stops the command, and nothing is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;


    /// <summary>
    /// Config that defines a monitoring metric for Edge hosts in the 5minute Summary view of VeloCloud Orchestrator
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ShaEdgeVodap5minMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodap5minMonitorConfig))]
    public class InitializeShaEdgeVodap5minMonitorConfig : PSCmdlet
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
                // Both parameters are mandatory, so normal PowerShell binding sets these flags
                // before ProcessRecord runs. The checks only skip a value when the object's
                // properties were never assigned.
                this._EnableSpecified = true;
            }
        }
        private bool _Enable;
        private bool _EnableSpecified;

        /// <summary>
        /// <para type="description">ShaEdgeVodap5minMonitorConfig</para>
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
        private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        /// <summary>
        /// Any property left unflagged keeps whatever value the new model starts with.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodap5minMonitorConfig");

            EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodap5minMonitorConfig _Def = new EvteTo.Bindings.Nsx.Policy.Model.ShaEdgeVodap5minMonitorConfig();

            if (this._ResourceTypeSpecified)
            {
                _Def.ResourceType = this.ResourceType;
            }
            if (this._EnableSpecified)
            {
                _Def.Enable = this.Enable;
            }

            // Validation runs after both copies, so it sees the full set of bound values together.
            var _Results = _Def.Validate();
            if (_Results != null && _Results.Any())
            {
                foreach (var result in _Results)
                {
                    // The validation result is passed as the target object, so a caller can
                    // inspect which check failed from the error record.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The exception is thrown after the loop so that every message is reported first.
                // It carries no message text.
                throw new System.ArgumentException();
            }

            this.WriteObject(_Def);
        }
    }
}
