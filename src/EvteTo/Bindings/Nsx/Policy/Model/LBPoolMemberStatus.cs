/*
 * Declares no properties, and its Validate returns a new empty list, so every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPoolMemberStatus, as Initialize-LBPoolMemberStatus builds it.</summary>
    public class LBPoolMemberStatus
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
