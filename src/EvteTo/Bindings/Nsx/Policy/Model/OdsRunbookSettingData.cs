/*
 * Groups the runbook's tuning values, nullable numbers and a flag, each number beside an
 * OdsRunbookParameterRange. Validate returns a new empty list, so nothing here is checked, the
 * ranges included.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OdsRunbookSettingData, as Initialize-OdsRunbookSettingData builds it.</summary>
    public class OdsRunbookSettingData
    {
        public OdsRunbookParameterRange ThrottleCycleRange { get; set; }

        public long? Timeout { get; set; }

        public long? ThresholdNumber { get; set; }

        public OdsRunbookParameterRange TimeoutRange { get; set; }

        public OdsRunbookParameterRange ThresholdNumberRange { get; set; }

        public bool? Enabled { get; set; }

        /// <summary>
        /// ThrottleCycle is unsigned, unlike Timeout and ThresholdNumber, so it cannot hold a
        /// negative value.
        /// </summary>
        public ulong? ThrottleCycle { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
