/*
 * Builds an IpBlockQuotaUsageForConsumer model from three optional parameters: a consumer path and
 * two int counts. Setters record which parameters were bound, and ProcessRecord copies only those
 * onto a new model, then runs the model's validation. A clean result is written to the pipeline.
 * Otherwise each message is reported as an InvalidArgument error and an exception ends the
 * command. Since nothing is mandatory, a call with no arguments yields a model on which the cmdlet
 * set nothing, subject to validation.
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
    /// <para type="synopsis">Intializes the InitializeIpBlockQuotaUsageForConsumer type class based on the provided input parameters.</para>
    /// <para type="description">Intializes an instance of type EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaUsageForConsumer based
    /// on the provided input parameters.
    /// </para>
    /// <para type="input"><inputType><para>None</para></inputType></para>
    /// <para type="output"><returnValue><para>EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaUsageForConsumer</para></returnValue></para>
    /// </summary>
    [Cmdlet("Initialize", "IpBlockQuotaUsageForConsumer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaUsageForConsumer) })]
    public class InitializeIpBlockQuotaUsageForConsumer : PSCmdlet
    {
        #region private members

        // Path string passed through unchanged; an explicit null still counts as supplied.
        private string _ConsumerPath;
        private bool _ConsumerPathSpecified;

        // Left at 0 when unbound; the flag, not the value, decides whether it is copied.
        private int _CidrsConsumed;
        private bool _CidrsConsumedSpecified;

        // Likewise, an explicit -SingleIpsConsumed 0 is copied, while an omitted parameter is not.
        private int _SingleIpsConsumed;
        private bool _SingleIpsConsumedSpecified;


        #endregion

        #region public members

        [Parameter(Mandatory = false)]
        public string ConsumerPath {
            get 
            { 
                return this._ConsumerPath; 
            }
            set
            {
                this._ConsumerPath = value;
                this._ConsumerPathSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int CidrsConsumed {
            get 
            { 
                return this._CidrsConsumed; 
            }
            set
            {
                this._CidrsConsumed = value;
                this._CidrsConsumedSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int SingleIpsConsumed {
            get 
            { 
                return this._SingleIpsConsumed; 
            }
            set
            {
                this._SingleIpsConsumed = value;
                this._SingleIpsConsumedSpecified = true;
            }
        }


        #endregion

        #region cmdlet processing methods
        
        // Runs once per invocation, as no parameter takes pipeline input.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaUsageForConsumer");

            EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaUsageForConsumer resultObject = new EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaUsageForConsumer();

            // Assigned first, ahead of ConsumerPath and CidrsConsumed. Each guard touches one
            // property only.
            if (this._SingleIpsConsumedSpecified)
            {
                resultObject.SingleIpsConsumed = this.SingleIpsConsumed;
            }

            if (this._ConsumerPathSpecified)
            {
                resultObject.ConsumerPath = this.ConsumerPath;
            }

            // Omitting -CidrsConsumed leaves the model's value as created instead of writing 0.
            if (this._CidrsConsumedSpecified)
            {
                resultObject.CidrsConsumed = this.CidrsConsumed;
            }

            // Checks the object as assembled, including properties the cmdlet did not set.
            IEnumerable<IValidationResult> validationResult = resultObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult vResult in validationResult)
                {
                    // Every validation message gets its own error record, with the result attached
                    // as target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(vResult.ErrorMessage), "", ErrorCategory.InvalidArgument, vResult));
                }
                // Stops after all errors are written, so an invalid object is never emitted.
                throw new ArgumentException();
            }

            // Only a model with no validation results reaches the pipeline.
            this.WriteObject(resultObject);
        }
        #endregion

    }
}
