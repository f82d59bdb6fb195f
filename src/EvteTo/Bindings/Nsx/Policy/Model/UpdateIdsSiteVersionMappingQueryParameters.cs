/*
 * Holds one nullable Force flag; Validate returns a new empty list, so the flag may be null, true
 * or false and always passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UpdateIdsSiteVersionMappingQueryParameters, as Initialize-UpdateIdsSiteVersionMappingQueryParameters builds it.</summary>
    public class UpdateIdsSiteVersionMappingQueryParameters
    {
        public bool? Force { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
