/*
 * Wraps a VMTagReplicationPolicy as a child policy configuration resource, with Validate flagging
 * the case where the policy is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVMTagReplicationPolicy, as Initialize-ChildVMTagReplicationPolicy builds it.</summary>
    public class ChildVMTagReplicationPolicy : ChildPolicyConfigResource
    {
        public VMTagReplicationPolicy VMTagReplicationPolicy { get; set; }

        /// <summary>
        /// Returns a fresh list per call: empty for a non-null VMTagReplicationPolicy, or one
        /// message naming the property when it is null. The policy's rules are not inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VMTagReplicationPolicy == null)
            {
                results.Add(new ValidationResult("Property 'VMTagReplicationPolicy' is required for ChildVMTagReplicationPolicy."));
            }
            return results;
        }
    }
}
