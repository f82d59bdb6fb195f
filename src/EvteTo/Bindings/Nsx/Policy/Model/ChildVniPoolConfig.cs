/*
 * Holds a single VniPoolConfig as a child policy configuration resource and offers Validate to
 * detect a missing pool config.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVniPoolConfig, as Initialize-ChildVniPoolConfig builds it.</summary>
    public class ChildVniPoolConfig : ChildPolicyConfigResource
    {
        public VniPoolConfig VniPoolConfig { get; set; }

        /// <summary>
        /// Returns an empty list when VniPoolConfig is set and one required-property result when it
        /// is null. The pool config's own fields go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VniPoolConfig == null)
            {
                results.Add(new ValidationResult("Property 'VniPoolConfig' is required for ChildVniPoolConfig."));
            }
            return results;
        }
    }
}
