/*
 * Holds one GlobalDfwConfiguration as a child policy config resource and checks on validation that
 * the payload was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGlobalDfwConfiguration, as Initialize-ChildGlobalDfwConfiguration builds it.</summary>
    public class ChildGlobalDfwConfiguration : ChildPolicyConfigResource
    {
        public GlobalDfwConfiguration GlobalDfwConfiguration { get; set; }

        /// <summary>
        /// Does not call base.Validate, so this null check is the whole result. A set
        /// GlobalDfwConfiguration yields zero results and a missing one yields exactly one.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GlobalDfwConfiguration == null)
            {
                results.Add(new ValidationResult("Property 'GlobalDfwConfiguration' is required for ChildGlobalDfwConfiguration."));
            }
            return results;
        }
    }
}
