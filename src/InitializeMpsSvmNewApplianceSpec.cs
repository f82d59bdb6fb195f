namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;

    /// <summary>
    /// <para type="synopsis">Properties related to new appliance spec. <see cref="MpsSvmNewApplianceSpec"/></para>
    /// <para type="description">Properties related to new appliance spec. <see cref="MpsSvmNewApplianceSpec"/></para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "MpsSvmNewApplianceSpec", SupportsShouldProcess=false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.MpsSvmNewApplianceSpec))]
    public class InitializeMpsSvmNewApplianceSpec : PSCmdlet {
        #region Properties

        private string _DeploymentSpecName;
        private bool _DeploymentSpecNameSpecified;
        /// <summary>
        /// <para type="description">Service VM deployment spec to be used to create [TDU] Anti-Virus service VM.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string DeploymentSpecName {
        get {
            return this._DeploymentSpecName;
        }
        set {
            this._DeploymentSpecName = value;
            this._DeploymentSpecNameSpecified = true;
        }
        }

        /// <summary>
        /// Optional. When it is left out, the flag stays false and the object keeps its own default
        /// for StorageId.
        /// </summary>
        private string _StorageId;
        private bool _StorageIdSpecified;
        /// <summary>
        /// <para type="description">ID of the datastore where new SVMs would be deployed. All SVMs part of the service will be deployed to the same datastore unless Pair(subcluster id, datastore id) is specified in deployment spec. If this is not specified and deployment spec also has no information then a suitable datastore would be chosen by NSX Manager and User is notfied of the same.</para>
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

        #endregion

        /// <summary>
        /// Copies the parameters the caller supplied, then validates the object before writing it.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MpsSvmNewApplianceSpec");
            EvteTo.Bindings.Nsx.Policy.Model.MpsSvmNewApplianceSpec resourceObject = new EvteTo.Bindings.Nsx.Policy.Model.MpsSvmNewApplianceSpec();
            // Copied only when given, so an omitted StorageId is not sent as an explicit null.
            if (this._StorageIdSpecified) {
                resourceObject.StorageId = this.StorageId;
            }
            if (this._DeploymentSpecNameSpecified) {
                resourceObject.DeploymentSpecName = this.DeploymentSpecName;
            }

            // Validation comes after both copies, so it sees the final pair of values.
            var valueValidationResults = resourceObject.Validate();
            if (valueValidationResults != null && valueValidationResults.Any()) {
                foreach (var valueValidationResult in valueValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(valueValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, valueValidationResult));
                }
                // Stops the command after reporting the errors, so no spec is output.
                throw new ArgumentException();
            }
            WriteObject(resourceObject);
        }
    } // end class InitializeMpsSvmNewApplianceSpec
} // end namespace
