/*
 * Holds three optional long values for match count, sampling interval and sampling rate. Validate
 * always returns an empty list, so any combination passes, including none set or negative values.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LiveTraceSamplingConfig, as Initialize-LiveTraceSamplingConfig builds it.</summary>
    public class LiveTraceSamplingConfig
    {
        public long? MatchNumber { get; set; }

        public long? SamplingInterval { get; set; }

        public long? SamplingRate { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
