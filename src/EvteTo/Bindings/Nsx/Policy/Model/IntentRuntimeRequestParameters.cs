/*
 * Parameters for an intent runtime request: an intent path, which is required, and an optional
 * site path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IntentRuntimeRequestParameters, as Initialize-IntentRuntimeRequestParameters builds it.</summary>
    public class IntentRuntimeRequestParameters
    {
        public string IntentPath { get; set; }

        public string SitePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Only IntentPath is checked, and only for null. SitePath may be null, and an empty
            // IntentPath still yields no message.
            List<IValidationResult> results = new List<IValidationResult>();
            if (IntentPath == null)
            {
                results.Add(new ValidationResult("Property 'IntentPath' is required for IntentRuntimeRequestParameters."));
            }
            return results;
        }
    }
}
