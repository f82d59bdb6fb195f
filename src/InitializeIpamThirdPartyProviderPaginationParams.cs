/*
 * Builds an IpamThirdPartyProviderPaginationParams model from an optional page size and an
 * optional cursor string. Each setter flags its parameter as supplied, and ProcessRecord copies
 * only flagged values onto a new model. The model is then validated and either written to the
 * pipeline, or its messages are reported as InvalidArgument errors before a terminating exception.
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
    /// <para type="synopsis">Intializes the InitializeIpamThirdPartyProviderPaginationParams type class based on the provided input parameters.</para>
    /// <para type="description">Intializes an instance of type EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderPaginationParams based
    /// on the provided input parameters.
    /// </para>
    /// <para type="input"><inputType><para>None</para></inputType></para>
    /// <para type="output"><returnValue><para>EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderPaginationParams</para></returnValue></para>
    /// </summary>
    [Cmdlet("Initialize", "IpamThirdPartyProviderPaginationParams", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderPaginationParams) })]
    public class InitializeIpamThirdPartyProviderPaginationParams : PSCmdlet
    {
        #region private members

        // A long, so page sizes beyond the int range bind without overflow. It is 0 when omitted,
        // but then not copied.
        private long _PageSize;
        private bool _PageSizeSpecified;

        // Cursor text passed to the model exactly as bound.
        private string _Cursor;
        private bool _CursorSpecified;


        #endregion

        #region public members

        [Parameter(Mandatory = false)]
        public long PageSize {
            get 
            { 
                return this._PageSize; 
            }
            set
            {
                this._PageSize = value;
                this._PageSizeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Cursor {
            get 
            { 
                return this._Cursor; 
            }
            set
            {
                this._Cursor = value;
                this._CursorSpecified = true;
            }
        }


        #endregion

        #region cmdlet processing methods
        
        // Runs once per invocation, since nothing binds from the pipeline.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderPaginationParams");

            EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderPaginationParams resultObject = new EvteTo.Bindings.Nsx.Policy.Model.IpamThirdPartyProviderPaginationParams();

            // -PageSize 0 is still copied, because the flag, not the value, is tested; omitting it
            // leaves the model's own value.
            if (this._PageSizeSpecified)
            {
                resultObject.PageSize = this.PageSize;
            }

            // An explicit null cursor is copied too, since binding alone raises the flag.
            if (this._CursorSpecified)
            {
                resultObject.Cursor = this.Cursor;
            }

            // Whatever range or format rules apply to page size and cursor are enforced by the
            // model here.
            IEnumerable<IValidationResult> validationResult = resultObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult vResult in validationResult)
                {
                    // Each failing rule becomes a separate error record with the validation result
                    // as target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(vResult.ErrorMessage), "", ErrorCategory.InvalidArgument, vResult));
                }
                // Ends the command once every message is written.
                throw new ArgumentException();
            }

            // Written only when validation returned null or an empty sequence.
            this.WriteObject(resultObject);
        }
        #endregion

    }
}
