/*
 * Builds one OspfSummaryAddressConfig from the cmdlet's parameters and writes it to the pipeline.
 * Each property setter records, in a paired flag, that its parameter was bound. ProcessRecord then
 * copies only the flagged values onto a new model and asks the model to validate itself. It either
 * emits the object or reports every validation error and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    [Cmdlet(VerbsData.Initialize, "OspfSummaryAddressConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OspfSummaryAddressConfig))]
    public class InitializeOspfSummaryAddressConfig : PSCmdlet
    {
        private string _Prefix;
        /// <summary>
        /// Only the setter sets this flag. Prefix is mandatory, so the engine binds it before
        /// ProcessRecord runs, and in a normal call this is true.
        /// </summary>
        private bool _PrefixSpecified;
        private bool _Advertise;
        /// <summary>
        /// Separates an omitted parameter from an explicit false. With -Advertise:$false the flag
        /// is true and false is copied. With no -Advertise nothing is assigned, and the model keeps
        /// its own default.
        /// </summary>
        private bool _AdvertiseSpecified;
        
        /// <summary>
        /// Set property <c>Prefix</c> with value <paramref name="Prefix"/>.
        /// </summary>
        #region Prefix: Address prefix
        /// <summary>
        /// Address prefix.
        /// </summary>
        
        [Parameter(Mandatory = true)]
        public string Prefix
        {
            get
            {
                return this._Prefix;
            }
            set
            {
                this._Prefix = value;
                this._PrefixSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Advertise</c> with value <paramref name="Advertise"/>.
        /// </summary>
        #region Advertise: Flag to control advertisment of address summary
        /// <summary>
        /// Flag to control advertisment of address summary
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public bool Advertise
        {
            get
            {
                return this._Advertise;
            }
            set
            {
                this._Advertise = value;
                this._AdvertiseSpecified = true;
            }
        }
        #endregion
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OspfSummaryAddressConfig");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.OspfSummaryAddressConfig();
            if (this._AdvertiseSpecified)
            {
                returnObject.Advertise =  this.Advertise;
            }
            if (this._PrefixSpecified)
            {
                returnObject.Prefix =  this.Prefix;
            }
            // A null result counts as no errors, the same as an empty one.
            var validationResult = returnObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var err in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // This is thrown only after every error is written, so the caller sees each
                // message before the cmdlet stops, and no object is emitted.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(returnObject);
            }
        }
    }
}
