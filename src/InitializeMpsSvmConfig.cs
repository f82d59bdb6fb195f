/*
 * Builds an MpsSvmConfig model holding one SSH key string and writes it to the pipeline. The key
 * is Mandatory and is recorded with a flag that its setter sets, and ProcessRecord copies it only
 * when that flag is true. Validate then runs on the model. Any validation results are each written
 * as an error before an ArgumentException ends the cmdlet; otherwise the object is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;

    /// <summary>
    /// <para type="synopsis">Properties that are common to all service VMs. <see cref="MpsSvmConfig"/></para>
    /// <para type="description">Properties that are common to all service VMs. <see cref="MpsSvmConfig"/></para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "MpsSvmConfig", SupportsShouldProcess=false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.MpsSvmConfig))]
    public class InitializeMpsSvmConfig : PSCmdlet {
        #region Properties

        /// <summary>
        /// The key text is passed through unchanged; its format is checked only by the model's
        /// Validate.
        /// </summary>
        private string _SshKey;
        private bool _SshKeySpecified;
        /// <summary>
        /// <para type="description">SSH public key string.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SshKey {
        get {
            return this._SshKey;
        }
        // Setting the flag here is what lets ProcessRecord copy the key, including an empty string
        // that the caller passed explicitly.
        set {
            this._SshKey = value;
            this._SshKeySpecified = true;
        }
        }

        #endregion

        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MpsSvmConfig");
            EvteTo.Bindings.Nsx.Policy.Model.MpsSvmConfig resourceObject = new EvteTo.Bindings.Nsx.Policy.Model.MpsSvmConfig();
            if (this._SshKeySpecified) {
                resourceObject.SshKey = this.SshKey;
            }

            // Validation belongs to the model. A null or empty result lets the object through.
            var valueValidationResults = resourceObject.Validate();
            if (valueValidationResults != null && valueValidationResults.Any()) {
                foreach (var valueValidationResult in valueValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(valueValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, valueValidationResult));
                }
                // Thrown after every validation error is written, so no invalid config reaches the
                // pipeline.
                throw new ArgumentException();
            }
            WriteObject(resourceObject);
        }
    } // end class InitializeMpsSvmConfig
} // end namespace
