/*
 * Wraps one CommunicationMap as a child policy resource, and its validation checks only that the
 * map has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildCommunicationMap, as Initialize-ChildCommunicationMap builds it.</summary>
    public class ChildCommunicationMap : ChildPolicyConfigResource
    {
        public CommunicationMap CommunicationMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CommunicationMap == null)
            {
                results.Add(new ValidationResult("Property 'CommunicationMap' is required for ChildCommunicationMap."));
            }
            // This returns an empty list when CommunicationMap is assigned, or exactly one result
            // when it is null; the map's contents are not checked.
            return results;
        }
    }
}
