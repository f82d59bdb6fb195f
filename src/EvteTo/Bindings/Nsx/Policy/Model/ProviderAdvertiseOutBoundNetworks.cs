/*
 * Carries a private-allow flag and a list of external block strings. Validate never reports
 * anything, so every field is optional, including a null list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ProviderAdvertiseOutBoundNetworks, as Initialize-ProviderAdvertiseOutBoundNetworks builds it.</summary>
    public class ProviderAdvertiseOutBoundNetworks
    {
        public bool? AllowPrivate { get; set; }

        public List<string> AllowExternalBlocks { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
