/*
 * Pairs an axis unit selector with a condition string, both optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AxisUnit, as Initialize-AxisUnit builds it.</summary>
    public class AxisUnit
    {
        public enum UnitEnum
        {
        }

        public string Condition { get; set; }

        public AxisUnit.UnitEnum? Unit { get; set; }

        /// <summary>
        /// Returns an empty list, so an unset Unit and a null Condition both pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
