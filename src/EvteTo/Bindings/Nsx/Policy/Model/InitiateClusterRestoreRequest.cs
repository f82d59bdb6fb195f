/*
 * Declares no properties, and Validate returns a new empty list, so every instance is valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>InitiateClusterRestoreRequest, as Initialize-InitiateClusterRestoreRequest builds it.</summary>
    public class InitiateClusterRestoreRequest
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
