/*
 * Describes one advertised route by its subnet, with an optional lifetime and preference.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NDRAAdvertisedRoute, as Initialize-NDRAAdvertisedRoute builds it.</summary>
    public class NDRAAdvertisedRoute
    {
        public enum RoutePreferenceEnum
        {
        }

        /// <summary>
        /// This value is unsigned and nullable: null means unset, and a negative lifetime cannot be
        /// stored.
        /// </summary>
        public ulong? RouteLifetime { get; set; }

        public NDRAAdvertisedRoute.RoutePreferenceEnum? RoutePreference { get; set; }

        public string Subnet { get; set; }

        /// <summary>
        /// Subnet is required and is checked only for null, not for its format.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Subnet == null)
            {
                results.Add(new ValidationResult("Property 'Subnet' is required for NDRAAdvertisedRoute."));
            }
            return results;
        }
    }
}
