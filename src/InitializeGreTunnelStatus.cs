/*
 * Builds a GreTunnelStatus from the mandatory ResourceType parameter and passes it down the
 * pipeline after validation. The setter records that the value was bound, ProcessRecord copies it
 * onto the new object only when that flag is set, and the result of Validate decides between
 * writing the object and reporting errors.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// <p>GRE tunnel status</p> 
    /// </summary>
    [Cmdlet("Initialize", "GreTunnelStatus", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GreTunnelStatus))]
    public class InitializeGreTunnelStatus : PSCmdlet {
        /// <remarks>
        /// <p>Subclass name for Tunnel Status.</p> 
        /// </remarks>
        [Parameter (Mandatory = true)]
        public TunnelStatus.ResourceTypeEnum ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private TunnelStatus.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Only the setter sets this flag, because the enum field alone cannot tell an unbound
        /// parameter from the enum's default value.
        /// </summary>
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Creating a GreTunnelStatus using the specified PowerShell properties.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GreTunnelStatus");
            GreTunnelStatus model = new GreTunnelStatus();

            // Construct specified properties
            if (_ResourceTypeSpecified) {
                model.ResourceType = this.ResourceType;
            }

            var vresults = model.Validate();
            // A null or empty result counts as valid. Any message becomes a non-terminating error
            // followed by an ArgumentException, so no object is emitted.
            if(vresults != null && vresults.Any())
            {
                foreach(var vresult in vresults)
                    WriteError(new ErrorRecord(new ArgumentException(vresult.ErrorMessage), "", ErrorCategory.InvalidArgument, vresult));
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
}
