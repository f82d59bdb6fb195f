/*
 * Carries a from parameter name, a to parameter name and an optional value type. Validate checks
 * none of them and returns a new empty list on each call.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TimeRangeFilterInfo, as Initialize-TimeRangeFilterInfo builds it.</summary>
    public class TimeRangeFilterInfo
    {
        public enum ValueTypeEnum
        {
        }

        public TimeRangeFilterInfo.ValueTypeEnum? ValueType { get; set; }

        public string ToParamName { get; set; }

        public string FromParamName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
