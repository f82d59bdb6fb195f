/*
 * Builds an IpamThirdPartyProviderFilterParams model from an optional Cidr string, validates it,
 * and writes it. On failure it reports the validation errors and throws. The string is passed
 * through as given, and this cmdlet does no format check of its own.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    using System.Collections;
    using System.Management.Automation;


    /// <summary>
    /// <para type="synopsis">Intializes the InitializeIpamThirdPartyProviderFilterParams type class based on the provided input parameters.</para>
    /// <para type="description">Intializes an instance of type EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams based
    /// on the provided input parameters.
    /// </para>
    /// <para type="input"><inputType><para>None</para></inputType></para>
    /// <para type="output"><returnValue><para>EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams</para></returnValue></para>
    /// </summary>
    [Cmdlet("Initialize", "IpamThirdPartyProviderFilterParams", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams) })]
    public class InitializeIpamThirdPartyProviderFilterParams : PSCmdlet
    {
        #region private members

        // Holds the text exactly as bound.
        private string _Cidr;
        private bool _CidrSpecified;


        #endregion

        #region public members

        // Optional; without it, the model's Cidr is left as created.
        [Parameter(Mandatory = false)]
        public string Cidr {
            get 
            { 
                return this._Cidr; 
            }
            set
            {
                this._Cidr = value;
                this._CidrSpecified = true;
            }
        }


        #endregion

        #region cmdlet processing methods
        
        // Runs once per invocation; no parameter takes pipeline input.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams");

            EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams resultObject = new EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams();

            // Passing -Cidr $null still raises the flag, so that null is assigned rather than
            // skipped.
            if (this._CidrSpecified)
            {
                resultObject.Cidr = this.Cidr;
            }

            // Any rule on the Cidr value is applied by the model here.
            IEnumerable<IValidationResult> validationResult = resultObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult vResult in validationResult)
                {
                    // Each failing rule is written as its own InvalidArgument error record.
                    this.WriteError(new ErrorRecord(new ArgumentException(vResult.ErrorMessage), "", ErrorCategory.InvalidArgument, vResult));
                }
                // Ends the command after the errors, so nothing is written.
                throw new ArgumentException();
            }

            // Emitted only when validation found no problems.
            this.WriteObject(resultObject);
        }
        #endregion

    }
}
