/*
 * Builds an egress rate limiter model from PowerShell parameters: the enabled flag and resource
 * type are required, while burst size and peak and average bandwidth are optional. Each property
 * setter raises a matching Specified flag, and ProcessRecord copies only flagged values into a new
 * model, so omitted options keep whatever defaults the model has. The filled model is then
 * validated and either written to the pipeline or reported message by message before the command
 * stops.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// <para type="description"> The options exposed by the PowerCLI command to build an Object</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "EgressRateLimiter" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EgressRateLimiter))]
    public class InitializeEgressRateLimiter : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Rate limiter enabled flag</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Enabled { get { return _Enabled; } set { _Enabled = value; _EnabledSpecified = true; } }

        private bool _Enabled;

        private bool _EnabledSpecified;

        /// <summary>
        /// <para type="description">Type of the resource to be rate limited</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter.ResourceTypeEnum ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary>
        /// Holds the bound enumeration value; PowerShell converts a name given on the command line
        /// into this enum and rejects names the enum does not define during binding.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter.ResourceTypeEnum _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">RateLimiter configured burst size in MB</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 BurstSize { get { return _BurstSize; } set { _BurstSize = value; _BurstSizeSpecified = true; } }

        private System.UInt32 _BurstSize;

        /// <summary>
        /// Needed because an unset UInt32 is also 0: with -BurstSize 0 the flag is true and 0 is
        /// copied, while omitting the option leaves the flag false and the model untouched.
        /// </summary>
        private bool _BurstSizeSpecified;

        /// <summary>
        /// <para type="description">RateLimiter configured peak bandwidth in Mbps</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 PeakBandwidth { get { return _PeakBandwidth; } set { _PeakBandwidth = value; _PeakBandwidthSpecified = true; } }

        private System.UInt32 _PeakBandwidth;

        private bool _PeakBandwidthSpecified;

        /// <summary>
        /// <para type="description">RateLimiter configured average bandwidth in Mbps</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 AverageBandwidth { get { return _AverageBandwidth; } set { _AverageBandwidth = value; _AverageBandwidthSpecified = true; } }

        private System.UInt32 _AverageBandwidth;

        private bool _AverageBandwidthSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EgressRateLimiter");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.EgressRateLimiter();

            if(_EnabledSpecified)
            {
                model.Enabled = Enabled;
            }

            if(_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            // The three optional sizes are copied independently; for example, passing only
            // -PeakBandwidth 100 sets just PeakBandwidth and leaves burst size and average
            // bandwidth unset on the model.
            if(_BurstSizeSpecified)
            {
                model.BurstSize = BurstSize;
            }
            if(_PeakBandwidthSpecified)
            {
                model.PeakBandwidth = PeakBandwidth;
            }
            if(_AverageBandwidthSpecified)
            {
                model.AverageBandwidth = AverageBandwidth;
            }

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            // Validation runs after every assignment, so it sees all the copied values together; a
            // null or empty result means the model is emitted.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Ends the command after all messages are reported, and no partial model is
                // written.
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(model);
            }
        }
    }
}
