/*
 * Wraps one LBPool as a child resource, requiring the pool through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLBPool, as Initialize-ChildLBPool builds it.</summary>
    public class ChildLBPool : ChildPolicyConfigResource
    {
        public LBPool LBPool { get; set; }

        /// <summary>
        /// Gives one result when LBPool is null and an empty list when it is set; no check reaches
        /// inside the pool.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LBPool == null)
            {
                results.Add(new ValidationResult("Property 'LBPool' is required for ChildLBPool."));
            }
            return results;
        }
    }
}
