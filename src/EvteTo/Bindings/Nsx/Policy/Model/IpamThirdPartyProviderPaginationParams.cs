/*
 * Holds a page size and a cursor string for paging. Validate returns an empty list, so a null,
 * zero or negative page size passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpamThirdPartyProviderPaginationParams, as Initialize-IpamThirdPartyProviderPaginationParams builds it.</summary>
    public class IpamThirdPartyProviderPaginationParams
    {
        public long? PageSize { get; set; }

        public string Cursor { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
