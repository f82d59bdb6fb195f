/*
 * Builds an IngressRateLimiter model from the cmdlet's bound parameters, validates it and emits
 * it. Every setter marks its parameter as supplied through a companion flag. ProcessRecord reads
 * those flags to decide which values go onto a newly created model, so unbound properties stay at
 * the model's defaults. Validation errors are reported individually and then stop the call, so
 * only a valid object reaches the pipeline.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds an IngressRateLimiter from its bound parameters, validates it and
    /// outputs it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IngressRateLimiter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IngressRateLimiter))]
    public class InitializeIngressRateLimiter : PSCmdlet
    {
        
        /// <summary>
        /// Flag to indicate whether enforce rate limiter.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Boolean Enabled
        {
            get { return _Enabled; }
            // The setter runs only when PowerShell binds this parameter, which is why the flag can
            // tell a supplied false from an omitted one.
            set { _Enabled = value; _EnabledSpecified = true; }
        }
        private bool _Enabled;
        private bool _EnabledSpecified;
        /// <summary>
        /// The type of this resource.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter.ResourceTypeEnum ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Allowed burst size in bytes. This value must be a multiple of 1024.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 BurstSize
        {
            get { return _BurstSize; }
            // No multiple-of-1024 check happens in the cmdlet; the bound UInt32 is kept exactly as
            // passed, and negatives are already rejected by type conversion.
            set { _BurstSize = value; _BurstSizeSpecified = true; }
        }
        private System.UInt32 _BurstSize;
        private bool _BurstSizeSpecified;
        /// <summary>
        /// Maximum rate in Mbps. This value cannot exceed the average bandwidth.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 PeakBandwidth
        {
            get { return _PeakBandwidth; }
            set { _PeakBandwidth = value; _PeakBandwidthSpecified = true; }
        }
        private System.UInt32 _PeakBandwidth;
        private bool _PeakBandwidthSpecified;
        /// <summary>
        /// Average rate in Mbps. This value cannot exceed the peak bandwidth.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 AverageBandwidth
        {
            get { return _AverageBandwidth; }
            set { _AverageBandwidth = value; _AverageBandwidthSpecified = true; }
        }
        private System.UInt32 _AverageBandwidth;
        private bool _AverageBandwidthSpecified;
        
        /// <summary>
        /// Each invocation of this method creates a separate model, so objects emitted earlier are
        /// never shared or changed.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IngressRateLimiter");
            var data = new EvteTo.Bindings.Nsx.Policy.Model.IngressRateLimiter();
            
            // Because Enabled and ResourceType are Mandatory, binding guarantees their flags are
            // set by now; the optional bandwidth and burst values may still be unset.
            if (_EnabledSpecified)
            {
                data.Enabled = Enabled;
            }
            
            if (_ResourceTypeSpecified)
            {
                data.ResourceType = ResourceType;
            }

            if (_BurstSizeSpecified)
            {
                data.BurstSize = BurstSize;
            }

            // Supplying 0 still raises the flag and writes 0 to the model; only an omitted
            // parameter leaves the model's own value in place.
            if (_PeakBandwidthSpecified)
            {
                data.PeakBandwidth = PeakBandwidth;
            }

            if (_AverageBandwidthSpecified)
            {
                data.AverageBandwidth = AverageBandwidth;
            }
            
            // Checking after all assignments lets the model judge the values together, such as
            // peak against average bandwidth if it compares them.
            var validationResults = data.Validate();
            // Null and an empty sequence are both treated as passing.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var err in validationResults)
                {
                    // Every failure is written as a separate non-terminating error that carries
                    // the validation result, so the caller sees all problems at once.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.NotSpecified, err));
                }
                // The message-less exception ends processing as a terminating error after the
                // individual errors, so no object is written.
                throw new ArgumentException();
            }
            
            WriteObject(data);
        }
        
    }
}
