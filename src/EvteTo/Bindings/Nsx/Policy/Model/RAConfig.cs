/*
 * Holds router advertisement settings: preference, hop limit, lifetimes, preferred time and
 * interval, all nullable and optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RAConfig, as Initialize-RAConfig builds it.</summary>
    public class RAConfig
    {
        public enum RouterPreferenceEnum
        {
        }

        public RAConfig.RouterPreferenceEnum? RouterPreference { get; set; }

        public ulong? HopLimit { get; set; }

        public ulong? PrefixLifetime { get; set; }

        public ulong? RouterLifetime { get; set; }

        /// <summary>
        /// RaInterval is signed while the lifetime and limit fields are unsigned, so only it can
        /// hold a negative value. Validate checks no ranges.
        /// </summary>
        public long? RaInterval { get; set; }

        public ulong? PrefixPreferredTime { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
