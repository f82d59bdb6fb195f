/*
 * Describes one route map entry (community and prefix list matches, a permit or deny action and an
 * optional set clause), and Validate requires the action.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouteMapEntry, as Initialize-RouteMapEntry builds it.</summary>
    public class RouteMapEntry
    {
        public enum ActionEnum
        {
            permit,
            deny
        }

        public List<CommunityMatchCriteria> CommunityListMatches { get; set; }

        public RouteMapEntry.ActionEnum? Action { get; set; }

        public RouteMapEntrySet Set { get; set; }

        public List<string> PrefixListMatches { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The check is on null, so deny passes just as permit does; the nested Set and the
            // CommunityMatchCriteria items are not validated here.
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for RouteMapEntry."));
            }
            return results;
        }
    }
}
