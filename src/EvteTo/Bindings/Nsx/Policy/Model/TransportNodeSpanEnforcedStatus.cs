/*
 * Declares no properties; Validate returns a new empty list on each call, so every instance
 * validates with zero results.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportNodeSpanEnforcedStatus, as Initialize-TransportNodeSpanEnforcedStatus builds it.</summary>
    public class TransportNodeSpanEnforcedStatus
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
