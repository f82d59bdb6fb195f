/*
 * Holds an ARP snooping switch and a binding limit, both optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ArpSnoopingConfig, as Initialize-ArpSnoopingConfig builds it.</summary>
    public class ArpSnoopingConfig
    {
        public bool? ArpSnoopingEnabled { get; set; }

        public int? ArpBindingLimit { get; set; }

        /// <summary>
        /// Returns an empty list; the limit is not range-checked, so zero or negative values pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
