/*
 * Parameters for a host config report: an optional id and a nullable flag for including host
 * status.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HostConfigReportRequest, as Initialize-HostConfigReportRequest builds it.</summary>
    public class HostConfigReportRequest
    {
        public string VcId { get; set; }

        public bool? IncludeHostStatus { get; set; }

        /// <summary>
        /// Always returns an empty list, because nothing is required.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
