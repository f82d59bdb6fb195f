/*
 * Groups a list of route advertisement rules with a list of InFilterPrefixList strings. Both lists
 * are optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyStaticRouteAdvertisement, as Initialize-PolicyStaticRouteAdvertisement builds it.</summary>
    public class PolicyStaticRouteAdvertisement
    {
        public List<PolicyRouteAdvertisementRule> AdvertisementRules { get; set; }

        public List<string> InFilterPrefixList { get; set; }

        /// <summary>
        /// Does not run Validate on each PolicyRouteAdvertisementRule, so a contained rule that
        /// lacks its Action is not reported here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
