/*
 * Holds no data of its own, and its Validate returns a new empty list on every call, so it never
 * reports a problem.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L3VpnRule, named by the Initialize cmdlets.</summary>
    public class L3VpnRule
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
