/*
 * Extends BaseRule with a nullable action, and its Validate override returns a new empty list
 * without calling the base, so no BaseRule check runs through it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Rule, as Initialize-Rule builds it.</summary>
    public class Rule : BaseRule
    {
        public enum ActionEnum
        {
        }

        public Rule.ActionEnum? Action { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
