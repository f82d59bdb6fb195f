using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Common Agent TCP Endpoint profile information
    /// </summary>
    /// <remarks>
    /// 
    ///             Common Agent TCP Endpoint information containing IP address and port
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "CommonAgentEndpointInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(CommonAgentEndpointInfo))]
    public class InitializeCommonAgentEndpointInfo : PSCmdlet {

        /// <summary>
        /// <para type="description">IPv4/IPv6 addresses or hostname</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Address {
            get { return _Address; }
            set {
                _Address = value;
                _AddressSpecified = true;
            }

        }
        private string _Address;
        private bool _AddressSpecified;

        /// <summary>
        /// <para type="description">Port number. If set, must be &lt; 32000 and != 8080</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Port {
            // The description limits Port to below 32000 and not 8080; this command does not
            // enforce that itself, so such checks come only from Validate.
            get { return _Port; }
            set {
                _Port = value;
                _PortSpecified = true;
            }

        }
        /// <summary>
        /// Because long defaults to 0, the flag below is what marks a port as given.
        /// </summary>
        private long _Port;
        private bool _PortSpecified;
        /// <summary>
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CommonAgentEndpointInfo");
                var result = new CommonAgentEndpointInfo();
            if (_AddressSpecified) {
                result.Address = Address;
            }
            // Port is copied only when given, so an omitted port does not reach the model as 0.
            if (_PortSpecified) {
                result.Port = Port;
            }

                // An out-of-range port is reported only if Validate checks it; any error it
                // returns is written below.
                var errors = result.Validate();
                if (errors != null && errors.Any()) {

                    foreach (var err in errors) {
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    // The command ends here without writing an endpoint object once errors are
                    // reported.
                    throw new ArgumentException();
                }
            WriteObject(result);
        }
    }
}
