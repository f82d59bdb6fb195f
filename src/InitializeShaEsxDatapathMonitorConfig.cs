/*
 * Fills a new ShaEsxDatapathMonitorConfig with the bound Enable and ResourceType values and writes
 * it out. Each setter stores its value and marks it as specified. ProcessRecord copies only the
 * specified values, validates the result through the model's Validate, and either emits the model
 * or reports every validation message and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;


    /// <summary>
    /// Config for monitoring device datapath for every metric
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ShaEsxDatapathMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxDatapathMonitorConfig))]
    public class InitializeShaEsxDatapathMonitorConfig : PSCmdlet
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
                // The flag records that the parameter was bound, so false is copied as a real
                // value instead of being mistaken for the bool default.
                this._EnableSpecified = true;
            }
        }
        private bool _Enable;
        private bool _EnableSpecified;

        /// <summary>
        /// <para type="description">ShaEsxDatapathMonitorConfig</para>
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
        /// <summary>
        /// Because ResourceType is mandatory, normal binding sets this flag. It stays false only if
        /// the cmdlet object is used without its properties being assigned.
        /// </summary>
        private bool _ResourceTypeSpecified;


        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxDatapathMonitorConfig");

            EvteTo.Bindings.Nsx.Policy.Model.ShaEsxDatapathMonitorConfig _Def = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxDatapathMonitorConfig();

            if (this._ResourceTypeSpecified)
            {
                _Def.ResourceType = this.ResourceType;
            }
            if (this._EnableSpecified)
            {
                _Def.Enable = this.Enable;
            }

            // Validation runs on the populated model, so its checks see the bound values together
            // with the model's own defaults for anything left unflagged.
            var _Results = _Def.Validate();
            if (_Results != null && _Results.Any())
            {
                foreach (var result in _Results)
                {
                    // The ErrorRecord has an empty error id and the InvalidArgument category, and
                    // the validation result is attached as its target.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new System.ArgumentException();
            }

            // This runs only after Validate returns null or no results.
            this.WriteObject(_Def);
        }
    }
}
