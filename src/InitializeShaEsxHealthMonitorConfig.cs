/*
 * Emits a ShaEsxHealthMonitorConfig built from the mandatory Enable and ResourceType parameters.
 * Setters pair each value with a flag. ProcessRecord consults those flags to copy values onto a
 * new model and then runs the model's Validate. A non-empty result means each message is written
 * as an error and an ArgumentException is thrown; otherwise the model goes to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;


    /// <summary>
    /// Config for monitoring device health for every metric
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ShaEsxHealthMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxHealthMonitorConfig))]
    public class InitializeShaEsxHealthMonitorConfig : PSCmdlet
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
                // Setting this flag here means a bound false for Enable is copied, not skipped.
                this._EnableSpecified = true;
            }
        }
        private bool _Enable;
        private bool _EnableSpecified;

        /// <summary>
        /// <para type="description">ShaEsxHealthMonitorConfig</para>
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


        protected override void ProcessRecord()
        {
            // The debug text is shown only when debug output is enabled for the command, for
            // example with -Debug.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxHealthMonitorConfig");

            EvteTo.Bindings.Nsx.Policy.Model.ShaEsxHealthMonitorConfig _Def = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxHealthMonitorConfig();

            if (this._ResourceTypeSpecified)
            {
                _Def.ResourceType = this.ResourceType;
            }
            if (this._EnableSpecified)
            {
                _Def.Enable = this.Enable;
            }

            var _Results = _Def.Validate();
            // A null result counts as success, the same as an empty list.
            if (_Results != null && _Results.Any())
            {
                foreach (var result in _Results)
                {
                    // Each result's ErrorMessage is wrapped in an ArgumentException inside a
                    // non-terminating ErrorRecord, with the result itself as the target.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The throw ends the command after all errors are out. Because of it, an invalid
                // model is never written to the pipeline.
                throw new System.ArgumentException();
            }

            this.WriteObject(_Def);
        }
    }
}
