/*
 * Describes teaming: a policy, active and standby uplink lists, and a rolling-order flag. Validate
 * requires the policy and the active list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TeamingPolicy, as Initialize-TeamingPolicy builds it.</summary>
    public class TeamingPolicy
    {
        public enum PolicyEnum
        {
        }

        public TeamingPolicy.PolicyEnum? Policy { get; set; }

        public List<Uplink> ActiveList { get; set; }

        public List<Uplink> StandbyList { get; set; }

        public bool? RollingOrder { get; set; }

        /// <summary>
        /// Both checks run. With Policy and ActiveList both null, two messages come back in that
        /// order. An empty ActiveList passes, and StandbyList may be null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Policy == null)
            {
                results.Add(new ValidationResult("Property 'Policy' is required for TeamingPolicy."));
            }
            if (ActiveList == null)
            {
                results.Add(new ValidationResult("Property 'ActiveList' is required for TeamingPolicy."));
            }
            return results;
        }
    }
}
