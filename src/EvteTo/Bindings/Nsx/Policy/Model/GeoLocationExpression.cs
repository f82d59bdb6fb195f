/*
 * A group-membership Expression that names a country code, member group paths and an
 * excluded-members list. Validate requires only the group paths.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GeoLocationExpression, as Initialize-GeoLocationExpression builds it.</summary>
    public class GeoLocationExpression : Expression
    {
        public ExcludedMembersList Exclude { get; set; }

        public List<string> MemberGroupPaths { get; set; }

        public string CountryCode { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // CountryCode and Exclude may be null, and an empty MemberGroupPaths list also passes.
            if (MemberGroupPaths == null)
            {
                results.Add(new ValidationResult("Property 'MemberGroupPaths' is required for GeoLocationExpression."));
            }
            return results;
        }
    }
}
