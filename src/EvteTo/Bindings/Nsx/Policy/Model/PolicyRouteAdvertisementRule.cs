/*
 * Models one route advertisement rule: a name, subnets, an action, a prefix operator and a list of
 * advertisement types. The choice fields use nested enums.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyRouteAdvertisementRule, as Initialize-PolicyRouteAdvertisementRule builds it.</summary>
    public class PolicyRouteAdvertisementRule
    {
        public enum ActionEnum
        {
        }

        public enum PrefixOperatorEnum
        {
        }

        public enum RouteAdvertisementTypesEnum
        {
        }

        public List<string> Subnets { get; set; }

        /// <summary>
        /// Nullable, so an unset action can be told apart from any enum value. Validate rejects
        /// null here.
        /// </summary>
        public PolicyRouteAdvertisementRule.ActionEnum? Action { get; set; }

        public List<PolicyRouteAdvertisementRule.RouteAdvertisementTypesEnum> RouteAdvertisementTypes { get; set; }

        public PolicyRouteAdvertisementRule.PrefixOperatorEnum? PrefixOperator { get; set; }

        public string Name { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Action is the sole required field, so a rule whose Subnets and Name are null still
            // passes with an empty result.
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for PolicyRouteAdvertisementRule."));
            }
            return results;
        }
    }
}
