/*
 * Builds a GmImportSpec model from five required PowerShell parameters: a URL, a username, a
 * password, a thumbprint and an IP, all held as strings. Each setter records that its parameter
 * was bound, and ProcessRecord copies the bound values onto a new model. The model's Validate call
 * then decides between emitting the object and reporting errors. On failure, each problem is
 * written as an error record and the cmdlet ends with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;

    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "GmImportSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GmImportSpec))]
    public class InitializeGmImportSpec : PSCmdlet
    {
        private string _PubUrl;
        private bool _PubUrlSpecified = false;
        private string _GmPassword;
        private bool _GmPasswordSpecified = false;
        private string _Thumbprint;
        private bool _ThumbprintSpecified = false;
        private string _GmUsername;
        private bool _GmUsernameSpecified = false;
        private string _GmIp;
        private bool _GmIpSpecified = false;


        /// <summary>
        /// All five parameters are mandatory, so PowerShell requires or prompts for every one
        /// before ProcessRecord runs. Their Specified flags are therefore set in a normal
        /// invocation.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PubUrl { 
            get { return this._PubUrl; }
            set { this._PubUrl = value; this._PubUrlSpecified = true; }
        }

        /// <summary>
        /// The password is bound, stored and copied as a plain string.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string GmPassword { 
            get { return this._GmPassword; }
            set { this._GmPassword = value; this._GmPasswordSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string Thumbprint { 
            get { return this._Thumbprint; }
            set { this._Thumbprint = value; this._ThumbprintSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string GmUsername { 
            get { return this._GmUsername; }
            set { this._GmUsername = value; this._GmUsernameSpecified = true; }
        }

        [Parameter(Mandatory = true)]
        public string GmIp { 
            get { return this._GmIp; }
            set { this._GmIp = value; this._GmIpSpecified = true; }
        }

        protected override void ProcessRecord() 
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GmImportSpec");

            GmImportSpec result = new GmImportSpec();

            // Fields are copied in a different order from their declarations. Each copy still
            // depends only on its own flag.
            if (this._ThumbprintSpecified)
            {
                result.Thumbprint = this.Thumbprint;
            }

            if (this._PubUrlSpecified)
            {
                result.PubUrl = this.PubUrl;
            }

            if (this._GmUsernameSpecified)
            {
                result.GmUsername = this.GmUsername;
            }

            if (this._GmPasswordSpecified)
            {
                result.GmPassword = this.GmPassword;
            }

            if (this._GmIpSpecified)
            {
                result.GmIp = this.GmIp;
            }

            // Binding only ensures each value was supplied. Content checks on the URL, IP or
            // thumbprint strings, if any, come from this Validate call.
            IEnumerable<IValidationResult> results = result.Validate();

            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results)
                {
                    // Every failure becomes a separate non-terminating InvalidArgument error
                    // carrying the validation result as target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // The terminating exception follows the error records, so callers get the details
                // first and no GmImportSpec output.
                throw new ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
