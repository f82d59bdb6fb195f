/*
 * Holds the settings of one URL alias as plain settable properties. Validate enforces a single
 * rule: it reports a message when Url is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UrlAlias, as Initialize-UrlAlias builds it.</summary>
    public class UrlAlias
    {
        public enum RequestMethodEnum
        {
            GET,
            POST
        }

        public KeyStoreInfo KeystoreInfo { get; set; }

        public string Query { get; set; }

        /// <summary>
        /// Nullable so that null can mean no method was chosen. Validate does not require it.
        /// </summary>
        public UrlAlias.RequestMethodEnum? RequestMethod { get; set; }

        public string Alias { get; set; }

        public object RequestHeaders { get; set; }

        public string Url { get; set; }

        public object RequestBody { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null reference fails this check. Any non-null string passes, whatever its
            // content.
            if (Url == null)
            {
                results.Add(new ValidationResult("Property 'Url' is required for UrlAlias."));
            }
            return results;
        }
    }
}
