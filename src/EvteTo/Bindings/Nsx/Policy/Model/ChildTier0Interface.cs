/*
 * Wraps a Tier0Interface as a child policy configuration resource, with Validate reporting when no
 * interface is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier0Interface, as Initialize-ChildTier0Interface builds it.</summary>
    public class ChildTier0Interface : ChildPolicyConfigResource
    {
        public Tier0Interface Tier0Interface { get; set; }

        /// <summary>
        /// Yields one required-property message for a null Tier0Interface and an empty list for a
        /// set one. The interface's own contents are not validated here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0Interface == null)
            {
                results.Add(new ValidationResult("Property 'Tier0Interface' is required for ChildTier0Interface."));
            }
            return results;
        }
    }
}
