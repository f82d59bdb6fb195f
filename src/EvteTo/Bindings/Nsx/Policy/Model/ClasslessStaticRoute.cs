/*
 * Describes a route as a network and a next hop, both required, and Validate lists the ones left
 * null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClasslessStaticRoute, as Initialize-ClasslessStaticRoute builds it.</summary>
    public class ClasslessStaticRoute
    {
        public string NextHop { get; set; }

        public string Network { get; set; }

        /// <summary>
        /// Messages come out NextHop before Network; an empty string passes either check, since
        /// neither value is parsed as an address here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (NextHop == null)
            {
                results.Add(new ValidationResult("Property 'NextHop' is required for ClasslessStaticRoute."));
            }
            if (Network == null)
            {
                results.Add(new ValidationResult("Property 'Network' is required for ClasslessStaticRoute."));
            }
            return results;
        }
    }
}
