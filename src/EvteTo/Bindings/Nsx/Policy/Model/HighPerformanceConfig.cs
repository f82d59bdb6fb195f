/*
 * Picks a high-performance config type from a fixed enum and carries version strings and key-value
 * parameters. Only the type is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HighPerformanceConfig, as Initialize-HighPerformanceConfig builds it.</summary>
    public class HighPerformanceConfig
    {
        public enum HighPerformanceConfigTypeEnum
        {
            AdvancedConfig,
            DriverConfig,
            MiscConfig,
            NSXLane,
            HighPerformanceConfig,
            OptimizationLevel,
            DriverConfiguration,
            CustomConfiguraion
        }

        public List<string> Version { get; set; }

        public List<HighPerformanceConfigParams> HighPerformanceConfigParams { get; set; }

        /// <summary>
        /// Nullable so an unset type can be caught. Otherwise the enum's zero value,
        /// AdvancedConfig, could not be told apart from no choice.
        /// </summary>
        public HighPerformanceConfig.HighPerformanceConfigTypeEnum? HighPerformanceConfigType { get; set; }

        /// <summary>
        /// The Version list and parameter entries are not checked. A null type gives exactly one
        /// message, and any chosen member gives an empty list.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (HighPerformanceConfigType == null)
            {
                results.Add(new ValidationResult("Property 'HighPerformanceConfigType' is required for HighPerformanceConfig."));
            }
            return results;
        }
    }
}
