/*
 * Holds one optional Enabled flag and never reports validation errors.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NorthSouthFirewall, as Initialize-NorthSouthFirewall builds it.</summary>
    public class NorthSouthFirewall
    {
        /// <summary>
        /// Null means unset, which is distinct from false; Validate does not require a value.
        /// </summary>
        public bool? Enabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
