/*
 * Builds a GmImportStatus model from a required Status enum value and an optional Details string,
 * validates it and writes it to the pipeline. Only parameters the caller bound are copied onto the
 * new model. Validation failures are written as error records before a terminating exception stops
 * the cmdlet.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;

    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "GmImportStatus", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GmImportStatus))]
    public class InitializeGmImportStatus : PSCmdlet
    {
        /// <summary>
        /// The backing field starts at the enum's zero value. Only a bound Status, which is
        /// mandatory, is copied.
        /// </summary>
        private GmImportStatus.StatusEnum _Status;
        private bool _StatusSpecified = false;
        private string _Details;
        private bool _DetailsSpecified = false;


        /// <summary>
        /// PowerShell converts the argument to GmImportStatus.StatusEnum during binding. A name
        /// that is not a member of the enum fails before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public GmImportStatus.StatusEnum Status { 
            get { return this._Status; }
            set { this._Status = value; this._StatusSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Details { 
            get { return this._Details; }
            set { this._Details = value; this._DetailsSpecified = true; }
        }

        protected override void ProcessRecord() 
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GmImportStatus");

            GmImportStatus result = new GmImportStatus();

            // Details is optional, so an unbound Details leaves the model's own default in place.
            if (this._DetailsSpecified)
            {
                result.Details = this.Details;
            }

            if (this._StatusSpecified)
            {
                result.Status = this.Status;
            }

            // Validation sees Status and whatever Details was bound; a null or empty result lets
            // the object through.
            IEnumerable<IValidationResult> results = result.Validate();

            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Thrown after every validation error has been written, so no GmImportStatus is
                // emitted.
                throw new ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
