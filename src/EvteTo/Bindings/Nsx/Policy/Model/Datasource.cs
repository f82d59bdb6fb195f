/*
 * Names a data source and its URL list, with optional keystore details; Validate requires
 * DisplayName and Urls.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Datasource, as Initialize-Datasource builds it.</summary>
    public class Datasource
    {
        public KeyStoreInfo KeystoreInfo { get; set; }

        public string DisplayName { get; set; }

        public List<UrlAlias> Urls { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Independent checks, in this order; an empty name or an empty Urls list still passes,
            // and KeystoreInfo and the UrlAlias entries are not validated here.
            if (DisplayName == null)
            {
                results.Add(new ValidationResult("Property 'DisplayName' is required for Datasource."));
            }
            if (Urls == null)
            {
                results.Add(new ValidationResult("Property 'Urls' is required for Datasource."));
            }
            return results;
        }
    }
}
