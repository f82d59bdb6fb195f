/*
 * Extends BaseRule with an IDS action, an oversubscription choice and a list of IdsProfiles
 * strings. It overrides Validate to return an empty list for every instance.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsRule, as Initialize-IdsRule builds it.</summary>
    public class IdsRule : BaseRule
    {
        public enum ActionEnum
        {
        }

        public enum OversubscriptionEnum
        {
            DROPPED
        }

        public IdsRule.ActionEnum? Action { get; set; }

        public IdsRule.OversubscriptionEnum? Oversubscription { get; set; }

        public List<string> IdsProfiles { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
