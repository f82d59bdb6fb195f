/*
 * A Resource subclass wrapping a list of project creation check results.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PmaasProjectCreationCheckListResult, as Initialize-PmaasProjectCreationCheckListResult builds it.</summary>
    public class PmaasProjectCreationCheckListResult : Resource
    {
        public List<PmaasProjectCreationCheckResult> Results { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null list fails and an empty one passes. Neither the base Validate nor each
            // entry's own Validate is called, so an entry's SiteUuid and ProjectId checks do not
            // run from here.
            if (Results == null)
            {
                results.Add(new ValidationResult("Property 'Results' is required for PmaasProjectCreationCheckListResult."));
            }
            return results;
        }
    }
}
