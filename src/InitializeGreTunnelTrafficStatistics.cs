/*
 * Builds a GreTunnelTrafficStatistics model object from the mandatory ResourceType parameter,
 * validates it, and writes it to the pipeline. Setting the parameter also raises a flag, and
 * ProcessRecord copies the value only when that flag is set. Any validation failures are each
 * reported as an error record, and then an ArgumentException stops the command before any object
 * is output.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvtetoPolicyModel = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Used to initialize EvteTo.Bindings.Nsx.Policy.Model.GreTunnelTrafficStatistics.
    /// </summary>
    [Cmdlet("Initialize", "GreTunnelTrafficStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.GreTunnelTrafficStatistics))]
    public class InitializeGreTunnelTrafficStatistics : PSCmdlet {
        private EvtetoPolicyModel.TunnelTrafficStatistics.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Records whether ResourceType was explicitly bound, because the enum field alone cannot
        /// tell a supplied value from its default.
        /// </summary>
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// <para type="description">Defines the original type used to create this subclass. This enables JSON payload for subclasses to be parsed correctly.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvtetoPolicyModel.TunnelTrafficStatistics.ResourceTypeEnum ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GreTunnelTrafficStatistics");
            var outValue = new EvteTo.Bindings.Nsx.Policy.Model.GreTunnelTrafficStatistics();
            // Skipping the copy when the parameter is unset leaves the model's own default in
            // place.
            if(_ResourceTypeSpecified) {
                outValue.ResourceType = @ResourceType;
            }
            var valids = outValue.Validate();
            // A null or empty result means the object passed validation.
            if (valids != null && valids.Any()) {
                foreach(var valid in valids) {
                    base.WriteError(new ErrorRecord(new ArgumentException(valid.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, valid));
                }
                // The throw comes only after every failure has been written, so all of them are
                // visible. Because it comes before WriteObject, nothing is output.
                throw new ArgumentException();
            }
            base.WriteObject(outValue);
        }
    }
}
