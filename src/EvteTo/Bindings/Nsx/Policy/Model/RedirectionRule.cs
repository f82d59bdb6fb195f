/*
 * Extends BaseRule with a nullable Action enum. Validate returns an empty list without calling
 * base.Validate, so nothing BaseRule.Validate would report appears in this result.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RedirectionRule, as Initialize-RedirectionRule builds it.</summary>
    public class RedirectionRule : BaseRule
    {
        public enum ActionEnum
        {
        }

        public RedirectionRule.ActionEnum? Action { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
