/*
 * Holds the optional condition, search and maximize settings of a dropdown filter plot. Every
 * property may stay null, and Validate always returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DropdownFilterPlotConfiguration, as Initialize-DropdownFilterPlotConfiguration builds it.</summary>
    public class DropdownFilterPlotConfiguration
    {
        public string Condition { get; set; }

        /// <summary>
        /// bool? keeps an unset value (null) apart from false.
        /// </summary>
        public bool? AllowSearch { get; set; }

        public bool? AllowMaximize { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
