/*
 * Holds BFD health monitoring switches and a probe interval, and Validate requires only that
 * Enabled be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BfdHealthMonitoringConfig, as Initialize-BfdHealthMonitoringConfig builds it.</summary>
    public class BfdHealthMonitoringConfig
    {
        public bool? LatencyEnabled { get; set; }

        public bool? Enabled { get; set; }

        public long? ProbeInterval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Enabled set to false still passes, because only null fails; LatencyEnabled and
            // ProbeInterval are never checked.
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for BfdHealthMonitoringConfig."));
            }
            return results;
        }
    }
}
