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
    /// Builds an HTTPS health-monitor profile object for the load balancer and validates it before
    /// writing it to the pipeline. Every parameter is optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBHttpsMonitorProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LBHttpsMonitorProfile))]
    public class InitializeLBHttpsMonitorProfile : PSCmdlet
    {
        /// <summary> description </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary> Define the action to be applied (only authorized methods are part of the enumeration) </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBHttpMonitorProfile.RequestMethodEnum RequestMethod { get => _RequestMethod; set { _RequestMethod = value; _RequestMethodSpecified = true; } }

        /// <summary>
        /// Request URL used by the health check.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string RequestUrl { get => _RequestUrl; set { _RequestUrl = value; _RequestUrlSpecified = true; } }

        /// <summary> Link to this resource </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        /// <summary> HTTP response status code should be either 3 digit or 3 digit followed by 'x' at the end </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<int> ResponseStatusCodes { get => _ResponseStatusCodes; set { _ResponseStatusCodes = value; _ResponseStatusCodesSpecified = true; } }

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

        /// <summary> HTTP request headers containing Key-Value pairs </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<LbHttpRequestHeader> RequestHeaders { get => _RequestHeaders; set { _RequestHeaders = value; _RequestHeadersSpecified = true; } }

        /// <summary> Opaque identifiers meaningful to the API user </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        /// <summary> Send string for health checking. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string RequestBody { get => _RequestBody; set { _RequestBody = value; _RequestBodySpecified = true; } }

        /// <summary> If there's no response within this time specified in seconds, health check failed for specified monitoring address. In some cases, server will close the connection after timeout. Taking that into consideration, set receive and send timeout value. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public long Timeout { get => _Timeout; set { _Timeout = value; _TimeoutSpecified = true; } }

        /// <summary> Resource type of the monitor </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary> SSL profile to use for certificate store and CA bundle </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBServerSslProfileBinding ServerSslProfileBinding { get => _ServerSslProfileBinding; set { _ServerSslProfileBinding = value; _ServerSslProfileBindingSpecified = true; } }

        /// <summary> Consecutive count of failed health check before declaring server to be down </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public long FallCount { get => _FallCount; set { _FallCount = value; _FallCountSpecified = true; } }

        /// <summary> HTTP response body string for which should be searched in the HTTP response body. If the search string is matched, health check succeeds. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string ResponseBody { get => _ResponseBody; set { _ResponseBody = value; _ResponseBodySpecified = true; } }

        /// <summary> HTTP request version </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBHttpMonitorProfile.RequestVersionEnum RequestVersion { get => _RequestVersion; set { _RequestVersion = value; _RequestVersionSpecified = true; } }

        /// <summary> Indicates current revision number of the object as seen by NSX-T API server. This attribute is used for resource concurrency control. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary> Unique identifier of this resource </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }

        /// <summary> Monitoring interval in seconds </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public long Interval { get => _Interval; set { _Interval = value; _IntervalSpecified = true; } }

        /// <summary>
        /// Runs once per pipeline input record and creates a new profile object each time.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This debug message appears only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpsMonitorProfile");
            LBHttpsMonitorProfile resultValue = new LBHttpsMonitorProfile();
            if (_DescriptionSpecified)
            {
                resultValue.Description = Description;
            }
            if (_RequestMethodSpecified)
            {
                resultValue.RequestMethod = RequestMethod;
            }
            if (_RequestUrlSpecified)
            {
                resultValue.RequestUrl = RequestUrl;
            }
            if (_SelfSpecified)
            {
                resultValue.Self = Self;
            }
            if (_ResponseStatusCodesSpecified)
            {
                resultValue.ResponseStatusCodes = ResponseStatusCodes;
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
            if (_RequestHeadersSpecified)
            {
                resultValue.RequestHeaders = RequestHeaders;
            }
            if (_TagsSpecified)
            {
                resultValue.Tags = Tags;
            }
            if (_RequestBodySpecified)
            {
                resultValue.RequestBody = RequestBody;
            }
            if (_TimeoutSpecified)
            {
                resultValue.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified)
            {
                resultValue.ResourceType = ResourceType;
            }
            if (_ServerSslProfileBindingSpecified)
            {
                resultValue.ServerSslProfileBinding = ServerSslProfileBinding;
            }
            if (_FallCountSpecified)
            {
                resultValue.FallCount = FallCount;
            }
            if (_ResponseBodySpecified)
            {
                resultValue.ResponseBody = ResponseBody;
            }
            if (_RequestVersionSpecified)
            {
                resultValue.RequestVersion = RequestVersion;
            }
            if (_RevisionSpecified)
            {
                resultValue.Revision = Revision;
            }
            if (_IdSpecified)
            {
                resultValue.Id = Id;
            }
            if (_IntervalSpecified)
            {
                resultValue.Interval = Interval;
            }

            // A null result from Validate is treated as having no errors, just like an empty
            // sequence.
            IEnumerable<IValidationResult> validationErrors = resultValue.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                // Every error is written before stopping, so one run lists all failed rules.
                foreach (IValidationResult error in validationErrors)
                {
                    // Each error record carries the failing validation result as its target object
                    // and is categorized as InvalidArgument.
                    WriteError(new ErrorRecord(new System.ArgumentException(error.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // The throw stops processing of this record after its errors are written. The
                // exception has no message of its own.
                throw new System.ArgumentException();
            }

            // The profile is emitted only when validation reported nothing.
            WriteObject(resultValue);
        }

        /// <summary>
        /// Each backing field is paired with a Specified flag that its setter sets to true. The
        /// flag separates an unbound parameter from one bound to a default, such as 0, false or
        /// null.
        /// </summary>
        private string _Description;

        private bool _DescriptionSpecified;

        private LBHttpMonitorProfile.RequestMethodEnum _RequestMethod;

        private bool _RequestMethodSpecified;

        private string _RequestUrl;

        private bool _RequestUrlSpecified;

        private SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// A list parameter bound to an empty list still sets its Specified flag, so an empty list
        /// can be told apart from an unbound one.
        /// </summary>
        private List<int> _ResponseStatusCodes;

        private bool _ResponseStatusCodesSpecified;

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

        private List<LbHttpRequestHeader> _RequestHeaders;

        private bool _RequestHeadersSpecified;

        private List<Tag> _Tags;

        private bool _TagsSpecified;

        private string _RequestBody;

        private bool _RequestBodySpecified;

        private long _Timeout;

        private bool _TimeoutSpecified;

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private LBServerSslProfileBinding _ServerSslProfileBinding;

        private bool _ServerSslProfileBindingSpecified;

        private long _FallCount;

        private bool _FallCountSpecified;

        private string _ResponseBody;

        private bool _ResponseBodySpecified;

        private LBHttpMonitorProfile.RequestVersionEnum _RequestVersion;

        private bool _RequestVersionSpecified;

        /// <summary>
        /// Revision uses the int type, unlike the counters and intervals, which use long.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        private string _Id;

        private bool _IdSpecified;

        private long _Interval;

        private bool _IntervalSpecified;
    }
}
