/*
 * Builds a GmFederationSiteConfig model holding one optional TransitSubnet string, checks it with
 * the model's Validate method, and writes it to the pipeline. An unbound TransitSubnet is never
 * copied, so the model keeps its own default. Validation failures produce one error record each
 * and then a terminating exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;

    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "GmFederationSiteConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GmFederationSiteConfig))]
    public class InitializeGmFederationSiteConfig : PSCmdlet
    {
        private string _TransitSubnet;
        private bool _TransitSubnetSpecified = false;


        /// <summary>
        /// Any string is accepted at binding time. Whatever format rules apply to the subnet are
        /// enforced by the model's Validate call, not here.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string TransitSubnet { 
            get { return this._TransitSubnet; }
            set { this._TransitSubnet = value; this._TransitSubnetSpecified = true; }
        }

        protected override void ProcessRecord() 
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GmFederationSiteConfig");

            GmFederationSiteConfig result = new GmFederationSiteConfig();

            if (this._TransitSubnetSpecified)
            {
                result.TransitSubnet = this.TransitSubnet;
            }

            // Validation runs whether or not TransitSubnet was supplied, so a model with no subnet
            // is still checked.
            IEnumerable<IValidationResult> results = result.Validate();

            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Stops the cmdlet after all validation errors are written, so nothing is emitted.
                throw new ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
