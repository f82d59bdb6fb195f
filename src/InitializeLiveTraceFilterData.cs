/*
 * Builds a LiveTraceFilterData model object for the PowerShell pipeline from its one required
 * parameter, ResourceType, an enum nested in the model type. The setter flags the value as bound.
 * ProcessRecord copies it onto a new instance, validates, and then either writes the instance or
 * reports every validation failure and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;

    /// <summary>
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData
    /// </summary>
    [Cmdlet("Initialize", "LiveTraceFilterData", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData))]
    public class InitializeLiveTraceFilterData : PSCmdlet {

        /// <summary>
        /// <para type="description">Indicates the resource type of the LiveTrace object, whether its live traffic or probe packet</para>
        /// </summary>
        [Parameter(
            Mandatory=true
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData.ResourceTypeEnum ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                // Binding converts the caller's argument to the nested enum before this setter
                // runs, so only defined names or values reach the flag.
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Until bound, this field holds the enum's default value, which is why the copy below is
        /// gated on the flag rather than on the field.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData");

            EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData instance = new EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData();
            // Because ResourceType is mandatory, the flag is set in the normal path and the chosen
            // value always reaches the instance here.
            if (_ResourceTypeSpecified) {
                instance.ResourceType = this.ResourceType;
            }

            // Validate decides whether the populated object is acceptable; a null or empty result
            // means success.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after every validation message has been written, so no instance is
                // output on failure.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(instance);
            }
        }
    }
}
