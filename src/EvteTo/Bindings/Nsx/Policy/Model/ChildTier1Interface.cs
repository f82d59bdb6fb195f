/*
 * Wraps a Tier1Interface as a child policy configuration resource, with Validate reporting when
 * the interface has not been assigned.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier1Interface, as Initialize-ChildTier1Interface builds it.</summary>
    public class ChildTier1Interface : ChildPolicyConfigResource
    {
        public Tier1Interface Tier1Interface { get; set; }

        /// <summary>
        /// Produces one required-property message for a null Tier1Interface and an empty list when
        /// it is set. The interface's own members are not validated.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier1Interface == null)
            {
                results.Add(new ValidationResult("Property 'Tier1Interface' is required for ChildTier1Interface."));
            }
            return results;
        }
    }
}
