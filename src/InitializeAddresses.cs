/*
 * Creates an Addresses model that carries an IP string and a MAC string, both required by the
 * cmdlet, and then asks the model to validate itself. A valid object goes to the pipeline. Any
 * validation results become InvalidArgument errors, followed by a terminating ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "Addresses")]
    [OutputType(typeof(Addresses))]
    public class InitializeAddresses : PSCmdlet
    {
        private System.String _Ip;
        /// <summary>
        /// Records that Ip came through its setter, which separates a bound value from the field's
        /// null default.
        /// </summary>
        private System.Boolean _IpSpecified;

        /// <summary>
        /// IP Address of Protected VM
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String Ip
        {
            get => _Ip;
            set { _Ip = value; _IpSpecified = true; }
        }

        private System.String _Mac;
        private System.Boolean _MacSpecified;

        /// <summary>
        /// MAC Address of Protected VM
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String Mac
        {
            get => _Mac;
            set { _Mac = value; _MacSpecified = true; }
        }

        /// <summary>
        /// Returns a Addresses constructed from the cmdlet parameters
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Addresses");
            var o = new Addresses();

            // Both parameters are mandatory strings, so PowerShell rejects null or empty input
            // before this point. The cmdlet itself makes no format check on either address.
            if (_MacSpecified)
            {
                o.Mac = Mac;
            }

            if (_IpSpecified)
            {
                o.Ip = Ip;
            }

            IEnumerable<IValidationResult> validationErrors = o.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult validationError in validationErrors)
                {
                    // Each result becomes its own ErrorRecord whose target object is the
                    // validation result, so the result's details stay reachable from the error
                    // stream.
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                throw new ArgumentException();
            }

            WriteObject(o);
        }
    }
}
