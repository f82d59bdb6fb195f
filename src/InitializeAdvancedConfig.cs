namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that builds an AdvancedConfig.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "AdvancedConfig")]
    [OutputType(typeof(AdvancedConfig))]
    public class InitializeAdvancedConfig : PSCmdlet
    {
        private System.Collections.Generic.List<System.String> _Version;
        private System.Boolean _VersionSpecified;

        /// <summary>
        /// Version of HighPerformanceConfig. As HighPerformanceConfig is an Object type that is not part of Resource Model, it cannot have Revision Property. So Version property will be used in place of Revision in HighPerformanceConfig.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<System.String> Version
        {
            get => _Version;
            set { _Version = value; _VersionSpecified = true; }
        }

        private System.Collections.Generic.List<HighPerformanceConfigParams> _HighPerformanceConfigParams;
        private System.Boolean _HighPerformanceConfigParamsSpecified;

        /// <summary>
        /// Parameter types will be divided into 4 parts AdvancedConfig, NSXLane, HighPerformanceConfig and OptimizationLevel. Following properties should be part of specified Object type as shown below. AdvancedConfig -&gt; DNS NSXLane -&gt; LDAP HighPerformanceConfig -&gt; CONTAINER NETWORKING OptimizationLevel -&gt; To be added
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<HighPerformanceConfigParams> HighPerformanceConfigParams
        {
            get => _HighPerformanceConfigParams;
            set { _HighPerformanceConfigParams = value; _HighPerformanceConfigParamsSpecified = true; }
        }

        /// <summary>
        /// The enum field starts at the enum's zero value. HighPerformanceConfigType is mandatory,
        /// so it is always bound from the command line.
        /// </summary>
        private HighPerformanceConfig.HighPerformanceConfigTypeEnum _HighPerformanceConfigType;
        private System.Boolean _HighPerformanceConfigTypeSpecified;

        /// <summary>
        /// Parameter types will be divided into 4 parts AdvancedConfig, NSXLane, HighPerformanceConfig and OptimizationLevel. Following properties should be part of specified Object type as shown below. AdvancedConfig -&gt; DNS NSXLane -&gt; LDAP HighPerformanceConfig -&gt; CONTAINER NETWORKING OptimizationLevel -&gt; To be added
        /// </summary>
        [Parameter(Mandatory = true)]
        public HighPerformanceConfig.HighPerformanceConfigTypeEnum HighPerformanceConfigType
        {
            get => _HighPerformanceConfigType;
            set { _HighPerformanceConfigType = value; _HighPerformanceConfigTypeSpecified = true; }
        }

        /// <summary>
        /// Returns a AdvancedConfig constructed from the cmdlet parameters
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AdvancedConfig");
            var o = new AdvancedConfig();

            if (_VersionSpecified)
            {
                o.Version = Version;
            }

            // The params list is assigned by reference, like the other list parameters.
            if (_HighPerformanceConfigParamsSpecified)
            {
                o.HighPerformanceConfigParams = HighPerformanceConfigParams;
            }

            // This runs whenever the mandatory parameter is bound, which is every normal
            // invocation.
            if (_HighPerformanceConfigTypeSpecified)
            {
                o.HighPerformanceConfigType = HighPerformanceConfigType;
            }

            IEnumerable<IValidationResult> validationErrors = o.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult validationError in validationErrors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                // Stops the command after all errors have been written.
                throw new ArgumentException();
            }

            WriteObject(o);
        }
    }
}
