/*
 * Builds an IpBlockQuotaState model from seven parameters, of which only ResourceType is
 * mandatory. Address type and visibility are optional, and a Usage list of per-consumer entries is
 * added. Every setter raises its own flag, and ProcessRecord copies only flagged values onto a new
 * model, ResourceType first. Validate is then run on the result: messages become InvalidArgument
 * errors followed by a terminating exception, and a clean result is written to the pipeline.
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
    /// <para type="synopsis">Intializes the InitializeIpBlockQuotaState type class based on the provided input parameters.</para>
    /// <para type="description">Intializes an instance of type EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState based
    /// on the provided input parameters.
    /// </para>
    /// <para type="input"><inputType><para>None</para></inputType></para>
    /// <para type="output"><returnValue><para>EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState</para></returnValue></para>
    /// </summary>
    [Cmdlet("Initialize", "IpBlockQuotaState", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState) })]
    public class InitializeIpBlockQuotaState : PSCmdlet
    {
        #region private members

        // Per-consumer usage entries. The List reference bound by the caller goes onto the model
        // as is.
        private List<EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaUsageForConsumer> _Usage;
        private bool _UsageSpecified;

        private List<string> _IpBlockPaths;
        private bool _IpBlockPathsSpecified;

        // 0 when omitted, but skipped in that case, so the model keeps its own value.
        private int _SingleIpCidrs;
        private bool _SingleIpCidrsSpecified;

        // Optional enum. An unbound field holds the enum's zero value, which the flag keeps from
        // being copied.
        private EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState.IpBlockAddressTypeEnum _IpBlockAddressType;
        private bool _IpBlockAddressTypeSpecified;

        // Typed by QuotaState's ResourceTypeEnum, not by an enum nested in IpBlockQuotaState.
        private EvteTo.Bindings.Nsx.Policy.Model.QuotaState.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.OtherCidrsMsg _OtherCidrs;
        private bool _OtherCidrsSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState.IpBlockVisibilityEnum _IpBlockVisibility;
        private bool _IpBlockVisibilitySpecified;


        #endregion

        #region public members

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaUsageForConsumer> Usage {
            get 
            { 
                return this._Usage; 
            }
            set
            {
                this._Usage = value;
                this._UsageSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<string> IpBlockPaths {
            get 
            { 
                return this._IpBlockPaths; 
            }
            set
            {
                this._IpBlockPaths = value;
                this._IpBlockPathsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int SingleIpCidrs {
            get 
            { 
                return this._SingleIpCidrs; 
            }
            set
            {
                this._SingleIpCidrs = value;
                this._SingleIpCidrsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState.IpBlockAddressTypeEnum IpBlockAddressType {
            get 
            { 
                return this._IpBlockAddressType; 
            }
            set
            {
                this._IpBlockAddressType = value;
                this._IpBlockAddressTypeSpecified = true;
            }
        }

        // The only mandatory parameter; PowerShell prompts for it, or fails binding, if it is
        // missing.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.QuotaState.ResourceTypeEnum ResourceType {
            get 
            { 
                return this._ResourceType; 
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OtherCidrsMsg OtherCidrs {
            get 
            { 
                return this._OtherCidrs; 
            }
            set
            {
                this._OtherCidrs = value;
                this._OtherCidrsSpecified = true;
            }
        }

        // Optional, so a state object can be built without a visibility being set by the cmdlet.
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState.IpBlockVisibilityEnum IpBlockVisibility {
            get 
            { 
                return this._IpBlockVisibility; 
            }
            set
            {
                this._IpBlockVisibility = value;
                this._IpBlockVisibilitySpecified = true;
            }
        }


        #endregion

        #region cmdlet processing methods
        
        // One call per invocation, since nothing binds from the pipeline.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState");

            EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState resultObject = new EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuotaState();

            // Passes on every normally bound invocation because ResourceType is mandatory.
            if (this._ResourceTypeSpecified)
            {
                resultObject.ResourceType = this.ResourceType;
            }
            // The flag tracks binding, not contents, so an empty list passed in is still assigned,
            // while omitting -Usage leaves the model's Usage untouched.
            if (this._UsageSpecified)
            {
                resultObject.Usage = this.Usage;
            }
            if (this._IpBlockPathsSpecified)
            {
                resultObject.IpBlockPaths = this.IpBlockPaths;
            }
            if (this._SingleIpCidrsSpecified)
            {
                resultObject.SingleIpCidrs = this.SingleIpCidrs;
            }
            if (this._IpBlockAddressTypeSpecified)
            {
                resultObject.IpBlockAddressType = this.IpBlockAddressType;
            }
            if (this._OtherCidrsSpecified)
            {
                resultObject.OtherCidrs = this.OtherCidrs;
            }
            if (this._IpBlockVisibilitySpecified)
            {
                resultObject.IpBlockVisibility = this.IpBlockVisibility;
            }

            // Validation sees copied values and untouched ones alike.
            IEnumerable<IValidationResult> validationResult = resultObject.Validate();
            // Null and an empty sequence both mean valid.
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult vResult in validationResult)
                {
                    // Reports every failing rule, as an InvalidArgument error record, before
                    // stopping.
                    this.WriteError(new ErrorRecord(new ArgumentException(vResult.ErrorMessage), "", ErrorCategory.InvalidArgument, vResult));
                }
                // Terminating, so the assembled object is never written.
                throw new ArgumentException();
            }

            // Reached only when validation found nothing.
            this.WriteObject(resultObject);
        }
        #endregion

    }
}
