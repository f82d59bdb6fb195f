using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Builds an ICMP health-monitor profile object for the load balancer and validates it before
    /// writing it to the pipeline. Every parameter is optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBIcmpMonitorProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LBIcmpMonitorProfile))]
    public class InitializeLBIcmpMonitorProfile : PSCmdlet
    {
        /// <summary> description </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary> Link to this resource </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        /// <summary> If monitor port is specified, port will be overridden by monitor port. If it is not, port will used for monitoring the servers. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public uint MonitorPort { get => _MonitorPort; set { _MonitorPort = value; _MonitorPortSpecified = true; } }

        /// <summary> Consecutive count of pass health check before declaring server to be up </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public long RiseCount { get => _RiseCount; set { _RiseCount = value; _RiseCountSpecified = true; } }

        /// <summary> Defaults to ID if not set </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary> Generic PolicyConfigResource </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }

        /// <summary> Opaque identifiers meaningful to the API user </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        /// <summary> If there's no response within this time specified in seconds, health check failed for specified monitoring address. In some cases, server will close the connection after timeout. Taking that into consideration, set receive and send timeout value. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public long Timeout { get => _Timeout; set { _Timeout = value; _TimeoutSpecified = true; } }

        /// <summary> Resource type of the monitor </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary> Consecutive count of failed health check before declaring server to be down </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public long FallCount { get => _FallCount; set { _FallCount = value; _FallCountSpecified = true; } }

        /// <summary> Indicates current revision number of the object as seen by NSX-T API server. This attribute is used for resource concurrency control. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary> Packet to be send for health checking </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public ulong DataLength { get => _DataLength; set { _DataLength = value; _DataLengthSpecified = true; } }

        /// <summary> Unique identifier of this resource </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }

        /// <summary> Monitoring interval in seconds </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public long Interval { get => _Interval; set { _Interval = value; _IntervalSpecified = true; } }

        /// <summary>
        /// Runs once per pipeline input record and builds a new profile object each time.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This debug message appears only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBIcmpMonitorProfile");
            LBIcmpMonitorProfile resultValue = new LBIcmpMonitorProfile();
            if (_DescriptionSpecified)
            {
                resultValue.Description = Description;
            }
            if (_SelfSpecified)
            {
                resultValue.Self = Self;
            }
            if (_MonitorPortSpecified)
            {
                resultValue.MonitorPort = MonitorPort;
            }
            if (_RiseCountSpecified)
            {
                resultValue.RiseCount = RiseCount;
            }
            if (_DisplayNameSpecified)
            {
                resultValue.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                resultValue.Children = Children;
            }
            if (_TagsSpecified)
            {
                resultValue.Tags = Tags;
            }
            if (_TimeoutSpecified)
            {
                resultValue.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified)
            {
                resultValue.ResourceType = ResourceType;
            }
            if (_FallCountSpecified)
            {
                resultValue.FallCount = FallCount;
            }
            if (_RevisionSpecified)
            {
                resultValue.Revision = Revision;
            }
            if (_DataLengthSpecified)
            {
                resultValue.DataLength = DataLength;
            }
            if (_IdSpecified)
            {
                resultValue.Id = Id;
            }
            if (_IntervalSpecified)
            {
                resultValue.Interval = Interval;
            }

            // A null result from Validate is treated the same as an empty one, meaning no errors.
            IEnumerable<IValidationResult> validationErrors = resultValue.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                // Every error is reported before stopping, so one run shows all failed rules.
                foreach (IValidationResult error in validationErrors)
                {
                    // Each error record carries the failing validation result as its target object
                    // and is categorized as InvalidArgument.
                    WriteError(new ErrorRecord(new System.ArgumentException(error.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // The throw prevents output for this record once errors have been reported. The
                // exception carries no message.
                throw new System.ArgumentException();
            }

            // The profile is written to the pipeline only when validation passed.
            WriteObject(resultValue);
        }

        /// <summary>
        /// Each backing field has a Specified flag. The flag is set by its setter and never
        /// cleared, so it tells a bound default such as 0 from an unbound parameter.
        /// </summary>
        private string _Description;

        private bool _DescriptionSpecified;

        private SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// MonitorPort is unsigned, so negative values are rejected during parameter binding,
        /// before this cmdlet runs.
        /// </summary>
        private uint _MonitorPort;

        private bool _MonitorPortSpecified;

        private long _RiseCount;

        private bool _RiseCountSpecified;

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        private List<Tag> _Tags;

        private bool _TagsSpecified;

        private long _Timeout;

        private bool _TimeoutSpecified;

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private long _FallCount;

        private bool _FallCountSpecified;

        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// DataLength is ulong, so negative values are rejected during parameter binding. Any upper
        /// limit would have to be enforced by Validate.
        /// </summary>
        private ulong _DataLength;

        private bool _DataLengthSpecified;

        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// Interval, Timeout, RiseCount and FallCount are all long. A negative value passes
        /// parameter binding, so any lower bound would have to come from Validate.
        /// </summary>
        private long _Interval;

        private bool _IntervalSpecified;
    }
}
