/*
 * HTTP health-monitor settings: request method, version, URL, headers and body, the expected
 * response body and status codes, and the same port and timing members that LBActiveMonitor
 * declares.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpMonitorProfile, as Initialize-LBHttpMonitorProfile builds it.</summary>
    public class LBHttpMonitorProfile
    {
        public enum RequestMethodEnum
        {
        }

        public enum RequestVersionEnum
        {
        }

        public string Description { get; set; }

        public int? Revision { get; set; }

        public LBHttpMonitorProfile.RequestVersionEnum? RequestVersion { get; set; }

        public string ResponseBody { get; set; }

        public long? FallCount { get; set; }

        public string ResourceType { get; set; }

        public long? Timeout { get; set; }

        public string RequestBody { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// The header objects are not validated here.
        /// </summary>
        public List<LbHttpRequestHeader> RequestHeaders { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        public long? RiseCount { get; set; }

        /// <summary>
        /// Unsigned, so a negative port cannot be stored.
        /// </summary>
        public uint? MonitorPort { get; set; }

        /// <summary>
        /// Status codes are plain ints, and Validate does not check them against any range.
        /// </summary>
        public List<int> ResponseStatusCodes { get; set; }

        public SelfResourceLink Self { get; set; }

        public string RequestUrl { get; set; }

        public LBHttpMonitorProfile.RequestMethodEnum? RequestMethod { get; set; }

        public string Id { get; set; }

        public long? Interval { get; set; }

        /// <summary>
        /// Returns an empty list, so a monitor with no URL and no expected codes still passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
