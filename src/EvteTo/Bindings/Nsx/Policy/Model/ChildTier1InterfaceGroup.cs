/*
 * Carries one Tier1InterfaceGroup as a child policy configuration resource, and Validate flags the
 * case where the group is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier1InterfaceGroup, as Initialize-ChildTier1InterfaceGroup builds it.</summary>
    public class ChildTier1InterfaceGroup : ChildPolicyConfigResource
    {
        public Tier1InterfaceGroup Tier1InterfaceGroup { get; set; }

        /// <summary>
        /// A fresh list comes back each call. It is empty when Tier1InterfaceGroup is non-null and
        /// holds a single message when it is null; the group's members go uninspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier1InterfaceGroup == null)
            {
                results.Add(new ValidationResult("Property 'Tier1InterfaceGroup' is required for ChildTier1InterfaceGroup."));
            }
            return results;
        }
    }
}
