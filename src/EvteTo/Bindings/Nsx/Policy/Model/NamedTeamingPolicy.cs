/*
 * Extends TeamingPolicy with a Name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NamedTeamingPolicy, as Initialize-NamedTeamingPolicy builds it.</summary>
    public class NamedTeamingPolicy : TeamingPolicy
    {
        public string Name { get; set; }

        /// <summary>
        /// Requires two inherited members, Policy and ActiveList, plus Name. An empty ActiveList is
        /// not null and so passes. Because base.Validate is not called, any check it makes does not
        /// run for this type.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Policy == null)
            {
                results.Add(new ValidationResult("Property 'Policy' is required for NamedTeamingPolicy."));
            }
            if (ActiveList == null)
            {
                results.Add(new ValidationResult("Property 'ActiveList' is required for NamedTeamingPolicy."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for NamedTeamingPolicy."));
            }
            return results;
        }
    }
}
