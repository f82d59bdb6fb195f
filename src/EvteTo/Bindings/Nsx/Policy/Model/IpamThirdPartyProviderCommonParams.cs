/*
 * Groups filter and pagination parameters for third-party IPAM provider queries. Validate returns
 * an empty list and does not call the nested objects' Validate, so either may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpamThirdPartyProviderCommonParams, as Initialize-IpamThirdPartyProviderCommonParams builds it.</summary>
    public class IpamThirdPartyProviderCommonParams
    {
        public IpamThirdPartyProviderFilterParams FilterParams { get; set; }

        public IpamThirdPartyProviderPaginationParams PaginationParams { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
