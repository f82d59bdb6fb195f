/*
 * Builds a preconfigured endpoint model from a single required device name, validates it and
 * writes it to the pipeline. Any validation result is written as an error and followed by an
 * exception, which stops the model from being emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Runtime;
    using System.Web;
    using System.Xml.Serialization;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "PreconfiguredEndpoint", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredEndpoint))]
    public class InitializePreconfiguredEndpoint : PSCmdlet
    {
        /// <summary>
        /// Mandatory, so PowerShell binds it before ProcessRecord runs and its flag is already true
        /// when the copy step checks it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string DeviceName
        {
            get { return _DeviceName; }
            set
            {
                _DeviceName = value;
                _DeviceNameSpecified = true;
            }
        }
        string _DeviceName;

        bool _DeviceNameSpecified;

        protected override void
        ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredEndpoint");

            EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredEndpoint data = new EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredEndpoint();
            if (_DeviceNameSpecified) { data.DeviceName = DeviceName; };
            // Even with one property, the model's own Validate decides whether the device name is
            // acceptable. A null or empty result means it passed.
            var results = data.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, result));
                }
                // Throwing after the errors are written stops the cmdlet, so no endpoint object is
                // output when validation fails.
                throw new ArgumentException();
            }

            this.WriteObject(data);
        }
    }
}
