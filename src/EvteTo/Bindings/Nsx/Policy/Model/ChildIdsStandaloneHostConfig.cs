/*
 * Wraps one IdsStandaloneHostConfig as a child policy config resource and validates only that this
 * required payload is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsStandaloneHostConfig, as Initialize-ChildIdsStandaloneHostConfig builds it.</summary>
    public class ChildIdsStandaloneHostConfig : ChildPolicyConfigResource
    {
        public IdsStandaloneHostConfig IdsStandaloneHostConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null is the only rejected value. A non-null IdsStandaloneHostConfig passes here
            // without any check of its contents.
            if (IdsStandaloneHostConfig == null)
            {
                results.Add(new ValidationResult("Property 'IdsStandaloneHostConfig' is required for ChildIdsStandaloneHostConfig."));
            }
            return results;
        }
    }
}
