/*
 * Holds one optional CIDR string used as a filter. It is not parsed, and Validate accepts null,
 * empty or any other value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpamThirdPartyProviderFilterParams, as Initialize-IpamThirdPartyProviderFilterParams builds it.</summary>
    public class IpamThirdPartyProviderFilterParams
    {
        public string Cidr { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
