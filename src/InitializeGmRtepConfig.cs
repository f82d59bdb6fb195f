/*
 * Builds a GmRtepConfig model whose one optional field is IbgpPassword, validates it, and writes
 * it to the pipeline. Its output can be passed to the RtepConfig parameter of
 * Initialize-GlobalManagerConfig. The field is copied only when bound. A validation failure yields
 * one error record per problem and then a terminating exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;

    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "GmRtepConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GmRtepConfig))]
    public class InitializeGmRtepConfig : PSCmdlet
    {
        private string _IbgpPassword;
        private bool _IbgpPasswordSpecified = false;


        /// <summary>
        /// Optional and held as a plain string; any rules on its content come from the model's
        /// Validate call.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IbgpPassword { 
            get { return this._IbgpPassword; }
            set { this._IbgpPassword = value; this._IbgpPasswordSpecified = true; }
        }

        protected override void ProcessRecord() 
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GmRtepConfig");

            GmRtepConfig result = new GmRtepConfig();

            // Omitting the parameter leaves IbgpPassword as the model's constructor set it, rather
            // than assigning null.
            if (this._IbgpPasswordSpecified)
            {
                result.IbgpPassword = this.IbgpPassword;
            }

            IEnumerable<IValidationResult> results = result.Validate();

            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Stops the cmdlet after the errors are written, so no GmRtepConfig reaches the
                // pipeline.
                throw new ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
