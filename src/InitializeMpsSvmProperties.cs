namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;

    /// <summary>
    /// <para type="synopsis">Anti-Virus(MPS) Service VM properties for a specific deployment and can be operated/tweaked on deployment level/cluster/standalone level if need-be. <see cref="MpsSvmProperties"/></para>
    /// <para type="description">Anti-Virus(MPS) Service VM properties for a specific deployment and can be operated/tweaked on deployment level/cluster/standalone level if need-be. <see cref="MpsSvmProperties"/></para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "MpsSvmProperties", SupportsShouldProcess=false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties))]
    public class InitializeMpsSvmProperties : PSCmdlet {
        #region Properties

        private EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties.IpAllocationTypeEnum _IpAllocationType;
        private bool _IpAllocationTypeSpecified;
        /// <summary>
        /// <para type="description">Service VM IP allocation type i.e. whether it automatic done using DHCP or static using IpPool.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties.IpAllocationTypeEnum IpAllocationType {
        get {
            return this._IpAllocationType;
        }
        set {
            this._IpAllocationType = value;
            this._IpAllocationTypeSpecified = true;
        }
        }

        private string _NetworkId;
        private bool _NetworkIdSpecified;
        /// <summary>
        /// <para type="description">ID of the network to which new SVMs will be connected</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string NetworkId {
        get {
            return this._NetworkId;
        }
        set {
            this._NetworkId = value;
            this._NetworkIdSpecified = true;
        }
        }

        private string _StorageId;
        private bool _StorageIdSpecified;
        /// <summary>
        /// <para type="description">ID of the datastore where new SVMs would be deployed</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string StorageId {
        get {
            return this._StorageId;
        }
        set {
            this._StorageId = value;
            this._StorageIdSpecified = true;
        }
        }

        /// <summary>
        /// Binding does not check whether IpPoolId matches IpAllocationType. Any rule linking the
        /// two is left to Validate.
        /// </summary>
        private string _IpPoolId;
        private bool _IpPoolIdSpecified;
        /// <summary>
        /// <para type="description">If IpAllocationType is STATICPOOL, then this property must be specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IpPoolId {
        get {
            return this._IpPoolId;
        }
        set {
            this._IpPoolId = value;
            this._IpPoolIdSpecified = true;
        }
        }

        #endregion

        /// <summary>
        /// Copies each supplied field, then checks the whole object so that rules across fields,
        /// such as allocation type against pool, can apply.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties");
            EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties resourceObject = new EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties();
            if (this._IpAllocationTypeSpecified) {
                resourceObject.IpAllocationType = this.IpAllocationType;
            }
            if (this._NetworkIdSpecified) {
                resourceObject.NetworkId = this.NetworkId;
            }
            if (this._StorageIdSpecified) {
                resourceObject.StorageId = this.StorageId;
            }
            // Copied only when given. An IpPoolId given alongside a non-static allocation type is
            // passed through unchanged.
            if (this._IpPoolIdSpecified) {
                resourceObject.IpPoolId = this.IpPoolId;
            }

            // This is the first point at which the combination of IpAllocationType and IpPoolId is
            // checked.
            var valueValidationResults = resourceObject.Validate();
            if (valueValidationResults != null && valueValidationResults.Any()) {
                foreach (var valueValidationResult in valueValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(valueValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, valueValidationResult));
                }
                // The throw follows the error records, so the caller gets every problem and no
                // object.
                throw new ArgumentException();
            }
            WriteObject(resourceObject);
        }
    } // end class InitializeMpsSvmProperties
} // end namespace
