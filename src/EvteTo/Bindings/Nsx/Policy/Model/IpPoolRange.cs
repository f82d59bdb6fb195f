/*
 * Describes an address range by start and end strings, plus a self link; both ends are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpPoolRange, as Initialize-IpPoolRange builds it.</summary>
    public class IpPoolRange
    {
        public string Start { get; set; }

        public string VarEnd { get; set; }

        public SelfResourceLink Self { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Only null is reported, and the strings are not parsed, so an end before the start
            // passes. If both are missing, two messages result, with Start first.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Start == null)
            {
                results.Add(new ValidationResult("Property 'Start' is required for IpPoolRange."));
            }
            if (VarEnd == null)
            {
                results.Add(new ValidationResult("Property 'VarEnd' is required for IpPoolRange."));
            }
            return results;
        }
    }
}
