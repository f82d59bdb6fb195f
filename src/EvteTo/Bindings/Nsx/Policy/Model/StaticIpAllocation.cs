/*
 * Holds a single nullable switch. Validate always returns an empty list, so null, true and false
 * all pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticIpAllocation, as Initialize-StaticIpAllocation builds it.</summary>
    public class StaticIpAllocation
    {
        public bool? Enabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
