/*
 * Carries one nullable OverrideNsxOwnership flag; Validate always returns an empty list, so
 * leaving the flag null is accepted.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ManagedObjectOwnershipRequestParameters, as Initialize-ManagedObjectOwnershipRequestParameters builds it.</summary>
    public class ManagedObjectOwnershipRequestParameters
    {
        public bool? OverrideNsxOwnership { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
