/*
 * Holds an optional enable flag and an optional limit.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NdSnoopingConfig, as Initialize-NdSnoopingConfig builds it.</summary>
    public class NdSnoopingConfig
    {
        public int? NdSnoopingLimit { get; set; }

        public bool? NdSnoopingEnabled { get; set; }

        /// <summary>
        /// Always returns an empty list, so NdSnoopingLimit is not range-checked and any int,
        /// including zero or a negative value, passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
