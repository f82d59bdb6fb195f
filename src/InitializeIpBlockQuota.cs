/*
 * Builds an IpBlockQuota model from six parameters. Three are mandatory: IpBlockAddressType,
 * ResourceType and IpBlockVisibility. Three are optional: IpBlockPaths, SingleIpCidrs and
 * OtherCidrs. Each setter marks its parameter as supplied, and ProcessRecord copies only marked
 * values onto a new model, starting with ResourceType. The assembled object is then validated. Any
 * failure is reported message by message as an InvalidArgument error followed by a terminating
 * exception; otherwise the object is written to the pipeline.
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
    /// <para type="synopsis">Intializes the InitializeIpBlockQuota type class based on the provided input parameters.</para>
    /// <para type="description">Intializes an instance of type EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota based
    /// on the provided input parameters.
    /// </para>
    /// <para type="input"><inputType><para>None</para></inputType></para>
    /// <para type="output"><returnValue><para>EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota</para></returnValue></para>
    /// </summary>
    [Cmdlet("Initialize", "IpBlockQuota", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota) })]
    public class InitializeIpBlockQuota : PSCmdlet
    {
        #region private members

        // The caller's path list itself, handed to the model as the same List reference.
        private List<string> _IpBlockPaths;
        private bool _IpBlockPathsSpecified;

        // An int count that is 0 when omitted; it is then not copied, because its flag stays
        // false.
        private int _SingleIpCidrs;
        private bool _SingleIpCidrsSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota.IpBlockAddressTypeEnum _IpBlockAddressType;
        private bool _IpBlockAddressTypeSpecified;

        // Typed by the Quota model's ResourceTypeEnum, not by an enum nested in IpBlockQuota, so
        // accepted values are that enum's members.
        private EvteTo.Bindings.Nsx.Policy.Model.Quota.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        // Bound object passed through to the model as given; this cmdlet does not look inside it.
        private EvteTo.Bindings.Nsx.Policy.Model.OtherCidrsMsg _OtherCidrs;
        private bool _OtherCidrsSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota.IpBlockVisibilityEnum _IpBlockVisibility;
        private bool _IpBlockVisibilitySpecified;


        #endregion

        #region public members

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

        // Mandatory, so PowerShell requires it before ProcessRecord runs, and its flag is set
        // whenever the body executes.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota.IpBlockAddressTypeEnum IpBlockAddressType {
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

        // Mandatory, like IpBlockAddressType and IpBlockVisibility.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Quota.ResourceTypeEnum ResourceType {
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

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota.IpBlockVisibilityEnum IpBlockVisibility {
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
        
        // Runs once per invocation, since no parameter here takes pipeline input.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota");

            EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota resultObject = new EvteTo.Bindings.Nsx.Policy.Model.IpBlockQuota();

            // The mandatory values always pass their guards. For an optional one, omitting
            // -SingleIpCidrs leaves the model's SingleIpCidrs at the new object's value rather
            // than setting it to 0.
            if (this._ResourceTypeSpecified)
            {
                resultObject.ResourceType = this.ResourceType;
            }
            if (this._IpBlockPathsSpecified)
            {
                // Hands over the same List reference the caller bound.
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

            // Checks the whole object, including properties the cmdlet left untouched.
            IEnumerable<IValidationResult> validationResult = resultObject.Validate();
            // Null and empty both mean the quota is accepted.
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult vResult in validationResult)
                {
                    // One error record per validation result, each carrying that result as its
                    // target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(vResult.ErrorMessage), "", ErrorCategory.InvalidArgument, vResult));
                }
                // Terminates the record once every message is written, so WriteObject is skipped.
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or nothing.
            this.WriteObject(resultObject);
        }
        #endregion

    }
}
