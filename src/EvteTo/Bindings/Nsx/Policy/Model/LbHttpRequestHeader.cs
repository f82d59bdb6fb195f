/*
 * Represents a single HTTP request header as a name and value pair, both of which are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LbHttpRequestHeader, as Initialize-LbHttpRequestHeader builds it.</summary>
    public class LbHttpRequestHeader
    {
        public string HeaderValue { get; set; }

        public string HeaderName { get; set; }

        /// <summary>
        /// Adds a result for a null HeaderValue and then one for a null HeaderName, so the value's
        /// message comes first when both are missing. Empty strings pass because only null is
        /// tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (HeaderValue == null)
            {
                results.Add(new ValidationResult("Property 'HeaderValue' is required for LbHttpRequestHeader."));
            }
            if (HeaderName == null)
            {
                results.Add(new ValidationResult("Property 'HeaderName' is required for LbHttpRequestHeader."));
            }
            return results;
        }
    }
}
