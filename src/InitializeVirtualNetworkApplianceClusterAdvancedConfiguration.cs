namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds the advanced settings object for an appliance cluster.
    /// </summary>
    [Cmdlet("Initialize", "VirtualNetworkApplianceClusterAdvancedConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceClusterAdvancedConfiguration))]
    public class InitializeVirtualNetworkApplianceClusterAdvancedConfiguration : PSCmdlet
    {
        private System.String _OverlayTransportZonePath;
        private bool _OverlayTransportZonePathSpecified;
        /// <summary>
        /// <para type="description">Overlay Transport Zone Path for the HNSR cluster</para>
        /// <para type="description"> Maps to the 'overlay_transport_zone_path' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String OverlayTransportZonePath { get { return _OverlayTransportZonePath; } set { _OverlayTransportZonePath = value; _OverlayTransportZonePathSpecified = true; } }


        private System.String _HighAvailabilityProfile;
        /// <summary>
        /// A free string, not an enum, so any value binds. Only Validate can reject it.
        /// </summary>
        private bool _HighAvailabilityProfileSpecified;
        /// <summary>
        /// <para type="description">HighAvailabilityProfile denotes normal or emergency mode of operation. By default, the mode is normal. Emergency mode disables ECMP and HybridMode disables hybrid mode on edges.</para>
        /// <para type="description"> Maps to the 'high_availability_profile' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String HighAvailabilityProfile { get { return _HighAvailabilityProfile; } set { _HighAvailabilityProfile = value; _HighAvailabilityProfileSpecified = true; } }


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceClusterAdvancedConfiguration");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceClusterAdvancedConfiguration();
            // Each property is copied only when bound, so an omitted one keeps the model's default
            // rather than becoming null.
            if (_HighAvailabilityProfileSpecified)
            {
                result.HighAvailabilityProfile = HighAvailabilityProfile;
            } 
            
            if (_OverlayTransportZonePathSpecified)
            {
                result.OverlayTransportZonePath = OverlayTransportZonePath;
            } 
            
            var results = result.Validate();
            if (results != null && results.Any())
            {
                foreach (var validationResult in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Stops after reporting every validation error, so no partial object is written.
                throw new ArgumentException();
            } 
            else 
            {
                WriteObject(result);
            } 
        }
    }
}
