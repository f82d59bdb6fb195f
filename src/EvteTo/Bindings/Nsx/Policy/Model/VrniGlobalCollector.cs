/*
 * Adds ReportInterval to GlobalCollectorConfig and requires it, along with the inherited
 * CollectorType and CollectorPort, to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VrniGlobalCollector, as Initialize-VrniGlobalCollector builds it.</summary>
    public class VrniGlobalCollector : GlobalCollectorConfig
    {
        public int? ReportInterval { get; set; }

        /// <summary>
        /// Results come only from these three checks, because base.Validate() is not called. A
        /// ReportInterval of 0 or below passes. With only CollectorType set, two messages come
        /// back: ReportInterval, then CollectorPort.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CollectorType == null)
            {
                results.Add(new ValidationResult("Property 'CollectorType' is required for VrniGlobalCollector."));
            }
            if (ReportInterval == null)
            {
                results.Add(new ValidationResult("Property 'ReportInterval' is required for VrniGlobalCollector."));
            }
            if (CollectorPort == null)
            {
                results.Add(new ValidationResult("Property 'CollectorPort' is required for VrniGlobalCollector."));
            }
            return results;
        }
    }
}
