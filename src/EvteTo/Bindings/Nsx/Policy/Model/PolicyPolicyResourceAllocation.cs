/*
 * Describes one resource allocation entry with a reservation, a limit, shares and a traffic type,
 * and checks that all four are set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyPolicyResourceAllocation, as Initialize-PolicyPolicyResourceAllocation builds it.</summary>
    public class PolicyPolicyResourceAllocation
    {
        public decimal? Reservation { get; set; }

        public decimal? Limit { get; set; }

        public int? Shares { get; set; }

        public PolicyHostInfraTrafficType TrafficType { get; set; }

        /// <summary>
        /// Adds one message for each unset property instead of stopping at the first, in
        /// declaration order. With only Shares = 50 set, it yields three results: Reservation,
        /// Limit, TrafficType.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null counts as missing, so a Reservation or Limit of 0 passes. No range is
            // checked, and Limit is not compared with Reservation.
            if (Reservation == null)
            {
                results.Add(new ValidationResult("Property 'Reservation' is required for PolicyPolicyResourceAllocation."));
            }
            if (Limit == null)
            {
                results.Add(new ValidationResult("Property 'Limit' is required for PolicyPolicyResourceAllocation."));
            }
            if (Shares == null)
            {
                results.Add(new ValidationResult("Property 'Shares' is required for PolicyPolicyResourceAllocation."));
            }
            if (TrafficType == null)
            {
                results.Add(new ValidationResult("Property 'TrafficType' is required for PolicyPolicyResourceAllocation."));
            }
            return results;
        }
    }
}
