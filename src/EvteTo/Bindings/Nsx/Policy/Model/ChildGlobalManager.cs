/*
 * Holds one GlobalManager payload as a child policy config resource and flags it as required when
 * validated.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGlobalManager, as Initialize-ChildGlobalManager builds it.</summary>
    public class ChildGlobalManager : ChildPolicyConfigResource
    {
        public GlobalManager GlobalManager { get; set; }

        /// <summary>
        /// The base class's Validate is not called, so the result depends only on GlobalManager.
        /// Null gives one error and any instance gives none.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GlobalManager == null)
            {
                results.Add(new ValidationResult("Property 'GlobalManager' is required for ChildGlobalManager."));
            }
            return results;
        }
    }
}
