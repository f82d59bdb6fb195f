namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;

    /// <summary>
    /// <para type="synopsis">Mapping of subclsuter Id to the TDU desired configration spec. <see cref="MpsSubClusterSvmPropertiesPair"/></para>
    /// <para type="description">Mapping of subclsuter Id to the TDU desired configration spec. <see cref="MpsSubClusterSvmPropertiesPair"/></para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "MpsSubClusterSvmPropertiesPair", SupportsShouldProcess=false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.MpsSubClusterSvmPropertiesPair))]
    public class InitializeMpsSubClusterSvmPropertiesPair : PSCmdlet {
        #region Properties

        /// <summary>
        /// Accepts pipeline input, so piping several properties objects runs ProcessRecord once per
        /// item.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties _SvmProperties;
        private bool _SvmPropertiesSpecified;
        /// <summary>
        /// <para type="description">Property related to datastore and network of the TDU.</para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.MpsSvmProperties SvmProperties {
        get {
            return this._SvmProperties;
        }
        set {
            this._SvmProperties = value;
            this._SvmPropertiesSpecified = true;
        }
        }

        /// <summary>
        /// Binding happens once per command, so every piped item is paired with this same
        /// SubClusterId.
        /// </summary>
        private string _SubClusterId;
        private bool _SubClusterIdSpecified;
        /// <summary>
        /// <para type="description">Unique Id of the subcluster to which this TDU will be associated.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SubClusterId {
        get {
            return this._SubClusterId;
        }
        set {
            this._SubClusterId = value;
            this._SubClusterIdSpecified = true;
        }
        }

        #endregion

        /// <summary>
        /// Runs once for each pipeline item. Each run builds a new pair, so the pairs written out
        /// never share an instance.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MpsSubClusterSvmPropertiesPair");
            EvteTo.Bindings.Nsx.Policy.Model.MpsSubClusterSvmPropertiesPair resourceObject = new EvteTo.Bindings.Nsx.Policy.Model.MpsSubClusterSvmPropertiesPair();
            // Both parameters are mandatory, so the flags are always set here. The checks keep the
            // pattern the other cmdlets use.
            if (this._SubClusterIdSpecified) {
                resourceObject.SubClusterId = this.SubClusterId;
            }
            if (this._SvmPropertiesSpecified) {
                resourceObject.SvmProperties = this.SvmProperties;
            }

            // Validation runs after both fields are copied, so rules that involve both fields see
            // both values.
            var valueValidationResults = resourceObject.Validate();
            if (valueValidationResults != null && valueValidationResults.Any()) {
                foreach (var valueValidationResult in valueValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(valueValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, valueValidationResult));
                }
                // With pipeline input, throwing on one item stops the command, and items after it
                // are not processed.
                throw new ArgumentException();
            }
            WriteObject(resourceObject);
        }
    } // end class InitializeMpsSubClusterSvmPropertiesPair
} // end namespace
