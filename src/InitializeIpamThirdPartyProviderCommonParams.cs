/*
 * Builds an IpamThirdPartyProviderCommonParams model that combines a filter object and a
 * pagination object. FilterParams binds from the pipeline, so ProcessRecord runs once per piped
 * filter object and emits one model for each. PaginationParams is bound once from the command
 * line, and the same value is placed on every emitted model. Each model is validated before being
 * written; a failure reports each message and throws, which ends the command.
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
    /// <para type="synopsis">Intializes the InitializeIpamThirdPartyProviderCommonParams type class based on the provided input parameters.</para>
    /// <para type="description">Intializes an instance of type EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderCommonParams based
    /// on the provided input parameters.
    /// </para>
    /// <para type="input"><inputType><para>EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams</para></inputType></para>
    /// <para type="output"><returnValue><para>EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderCommonParams</para></returnValue></para>
    /// </summary>
    [Cmdlet("Initialize", "IpamThirdPartyProviderCommonParams", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderCommonParams) })]
    public class InitializeIpamThirdPartyProviderCommonParams : PSCmdlet
    {
        #region private members

        // Rebound for each piped record. Its flag, once raised, stays raised for the rest of the
        // invocation.
        private EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams _FilterParams;
        private bool _FilterParamsSpecified;

        // Bound once per invocation and reused for every record.
        private EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderPaginationParams _PaginationParams;
        private bool _PaginationParamsSpecified;


        #endregion

        #region public members

        // ValueFromPipeline lets piped IpamThirdPartyProviderFilterParams objects bind here one at
        // a time.
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderFilterParams FilterParams {
            get 
            { 
                return this._FilterParams; 
            }
            set
            {
                this._FilterParams = value;
                this._FilterParamsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderPaginationParams PaginationParams {
            get 
            { 
                return this._PaginationParams; 
            }
            set
            {
                this._PaginationParams = value;
                this._PaginationParamsSpecified = true;
            }
        }


        #endregion

        #region cmdlet processing methods
        
        // With piped input, this is called once per object. Three piped filters plus one
        // -PaginationParams give three models that all receive that pagination value.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderCommonParams");

            EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderCommonParams resultObject = new EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderCommonParams();

            // With no pipeline input and no -FilterParams, the flag is false and FilterParams
            // stays unset on the model.
            if (this._FilterParamsSpecified)
            {
                resultObject.FilterParams = this.FilterParams;
            }

            // Assigned on every record when -PaginationParams was given, not just the first.
            if (this._PaginationParamsSpecified)
            {
                resultObject.PaginationParams = this.PaginationParams;
            }

            // Each record's model is validated on its own.
            IEnumerable<IValidationResult> validationResult = resultObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult vResult in validationResult)
                {
                    // One InvalidArgument error per message, carrying the validation result as
                    // target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(vResult.ErrorMessage), "", ErrorCategory.InvalidArgument, vResult));
                }
                // Throwing here ends the command, so later piped filters produce no output.
                throw new ArgumentException();
            }

            // One model per record, written only when validation returned null or nothing.
            this.WriteObject(resultObject);
        }
        #endregion

    }
}
