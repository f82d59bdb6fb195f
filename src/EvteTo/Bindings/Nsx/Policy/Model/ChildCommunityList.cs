/*
 * Wraps one CommunityList as a child policy resource, and its validation checks only that the list
 * object has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildCommunityList, as Initialize-ChildCommunityList builds it.</summary>
    public class ChildCommunityList : ChildPolicyConfigResource
    {
        public CommunityList CommunityList { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CommunityList == null)
            {
                results.Add(new ValidationResult("Property 'CommunityList' is required for ChildCommunityList."));
            }
            // The result list is empty when CommunityList is present, and holds exactly one entry
            // when it is null.
            return results;
        }
    }
}
