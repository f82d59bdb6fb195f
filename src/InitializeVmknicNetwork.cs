/*
 * Produces a VmknicNetwork model from two mandatory string parameters, DestinationNetwork and
 * DeviceName, and passes it to the pipeline once its Validate method reports no problems. Because
 * both parameters are mandatory, PowerShell requires them to be bound before ProcessRecord runs,
 * so both flags are normally set by then, and the flag checks still guard each copy. On validation
 * failure each message is written as an error and an ArgumentException ends the call.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "VmknicNetwork", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VmknicNetwork))]
    public class InitializeVmknicNetwork : PSCmdlet
    {
        private System.String _DestinationNetwork;
        private bool _DestinationNetworkSpecified;
        /// <summary>
        /// <para type="description">Destination network to configure device</para>
        /// <para type="description"> Maps to the 'destination_network' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String DestinationNetwork { get { return _DestinationNetwork; } set { _DestinationNetwork = value; _DestinationNetworkSpecified = true; } }


        private System.String _DeviceName;
        /// <summary>
        /// Flags like this one let ProcessRecord tell a bound value from a field that was never
        /// assigned.
        /// </summary>
        private bool _DeviceNameSpecified;
        /// <summary>
        /// <para type="description">Device Name</para>
        /// <para type="description"> Maps to the 'device_name' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String DeviceName { get { return _DeviceName; } set { _DeviceName = value; _DeviceNameSpecified = true; } }


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VmknicNetwork");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VmknicNetwork();
            if (_DestinationNetworkSpecified)
            {
                result.DestinationNetwork = DestinationNetwork;
            } 
            
            if (_DeviceNameSpecified)
            {
                result.DeviceName = DeviceName;
            } 
            
            var results = result.Validate();
            if (results != null && results.Any())
            {
                foreach (var validationResult in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The exception carries no message of its own, and the details are in the error
                // records written just above.
                throw new ArgumentException();
            } 
            else 
            {
                WriteObject(result);
            } 
        }
    }
}
