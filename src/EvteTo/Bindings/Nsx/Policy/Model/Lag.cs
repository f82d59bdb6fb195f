/*
 * Models a Lag with a name, an uplink count, a mode, a load-balance algorithm and a timeout type.
 * Each value is nullable, so an unset value can be told apart from a default, and Validate lists
 * the required values that are missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Lag, as Initialize-Lag builds it.</summary>
    public class Lag
    {
        public enum LoadBalanceAlgorithmEnum
        {
        }

        public enum ModeEnum
        {
        }

        public enum TimeoutTypeEnum
        {
            /// <summary>
            /// TimeoutType takes slow or fast, or stays null; Validate accepts null because
            /// TimeoutType is not required.
            /// </summary>
            slow,
            fast
        }

        public Lag.TimeoutTypeEnum? TimeoutType { get; set; }

        public int? NumberOfUplinks { get; set; }

        public Lag.ModeEnum? Mode { get; set; }

        public Lag.LoadBalanceAlgorithmEnum? LoadBalanceAlgorithm { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Checks NumberOfUplinks, Mode, LoadBalanceAlgorithm and Name for null, in that order, and
        /// adds one message for each missing value, so a Lag with none of them set yields four
        /// results. NumberOfUplinks is only checked for presence, so zero or a negative count
        /// passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (NumberOfUplinks == null)
            {
                results.Add(new ValidationResult("Property 'NumberOfUplinks' is required for Lag."));
            }
            if (Mode == null)
            {
                results.Add(new ValidationResult("Property 'Mode' is required for Lag."));
            }
            if (LoadBalanceAlgorithm == null)
            {
                results.Add(new ValidationResult("Property 'LoadBalanceAlgorithm' is required for Lag."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for Lag."));
            }
            return results;
        }
    }
}
