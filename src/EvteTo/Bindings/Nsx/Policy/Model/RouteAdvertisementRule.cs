/*
 * Describes a route advertisement rule by subnets, action, advertisement types, prefix operator
 * and name, and Validate requires the action and the name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteAdvertisementRule, as Initialize-RouteAdvertisementRule builds it.</summary>
    public class RouteAdvertisementRule
    {
        public enum ActionEnum
        {
        }

        /// <summary>
        /// GE and EQ are the two values the nullable PrefixOperator can hold besides null, and
        /// Validate accepts all three.
        /// </summary>
        public enum PrefixOperatorEnum
        {
            GE,
            EQ
        }

        public enum RouteAdvertisementTypesEnum
        {
            STATIC_ROUTES,
            IPSEC_LOCAL_IP,
            TIER1_CONNECTED
        }

        public List<string> Subnets { get; set; }

        public RouteAdvertisementRule.ActionEnum? Action { get; set; }

        public List<RouteAdvertisementRule.RouteAdvertisementTypesEnum> RouteAdvertisementTypes { get; set; }

        public RouteAdvertisementRule.PrefixOperatorEnum? PrefixOperator { get; set; }

        public string Name { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks run independently, so a rule with neither Action nor Name yields two
            // results, Action first; Subnets, RouteAdvertisementTypes and PrefixOperator may stay
            // null.
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for RouteAdvertisementRule."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for RouteAdvertisementRule."));
            }
            return results;
        }
    }
}
