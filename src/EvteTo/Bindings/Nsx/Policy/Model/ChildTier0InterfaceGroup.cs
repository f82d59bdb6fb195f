/*
 * Carries one Tier0InterfaceGroup as a child policy configuration resource, and Validate flags a
 * missing group.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier0InterfaceGroup, as Initialize-ChildTier0InterfaceGroup builds it.</summary>
    public class ChildTier0InterfaceGroup : ChildPolicyConfigResource
    {
        public Tier0InterfaceGroup Tier0InterfaceGroup { get; set; }

        /// <summary>
        /// Returns a fresh list each call. It is empty when Tier0InterfaceGroup is non-null and
        /// holds a single message when it is null, without inspecting the group's members.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0InterfaceGroup == null)
            {
                results.Add(new ValidationResult("Property 'Tier0InterfaceGroup' is required for ChildTier0InterfaceGroup."));
            }
            return results;
        }
    }
}
