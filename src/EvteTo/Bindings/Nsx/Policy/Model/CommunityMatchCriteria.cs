/*
 * Holds a match criteria string with an optional operator, and requires the criteria.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CommunityMatchCriteria, as Initialize-CommunityMatchCriteria builds it.</summary>
    public class CommunityMatchCriteria
    {
        public enum MatchOperatorEnum
        {
        }

        public CommunityMatchCriteria.MatchOperatorEnum? MatchOperator { get; set; }

        public string Criteria { get; set; }

        /// <summary>
        /// MatchOperator is not checked, so a null operator passes; only a null Criteria yields the
        /// single result.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Criteria == null)
            {
                results.Add(new ValidationResult("Property 'Criteria' is required for CommunityMatchCriteria."));
            }
            return results;
        }
    }
}
