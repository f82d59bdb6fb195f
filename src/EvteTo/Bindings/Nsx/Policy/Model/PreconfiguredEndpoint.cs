/*
 * Names one endpoint of a preconfigured host switch by its device name, which Validate requires.
 * PreconfiguredHostSwitch holds a list of these.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PreconfiguredEndpoint, as Initialize-PreconfiguredEndpoint builds it.</summary>
    public class PreconfiguredEndpoint
    {
        public string DeviceName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty name counts as set, and only null fails.
            if (DeviceName == null)
            {
                results.Add(new ValidationResult("Property 'DeviceName' is required for PreconfiguredEndpoint."));
            }
            return results;
        }
    }
}
