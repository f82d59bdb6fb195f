/*
 * Wraps one CommunicationEntry as a child policy resource, and its validation checks only that the
 * entry has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildCommunicationEntry, as Initialize-ChildCommunicationEntry builds it.</summary>
    public class ChildCommunicationEntry : ChildPolicyConfigResource
    {
        public CommunicationEntry CommunicationEntry { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CommunicationEntry == null)
            {
                results.Add(new ValidationResult("Property 'CommunicationEntry' is required for ChildCommunicationEntry."));
            }
            // The list is empty, never null, for a set CommunicationEntry, and holds one result
            // when it is null, so the count is zero or one.
            return results;
        }
    }
}
