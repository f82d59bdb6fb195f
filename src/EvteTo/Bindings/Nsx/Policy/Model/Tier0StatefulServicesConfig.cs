/*
 * Holds an enabled flag and a redirection policy, where SNAT is 0 and GATEWAY is 1; Validate
 * requires neither.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0StatefulServicesConfig, as Initialize-Tier0StatefulServicesConfig builds it.</summary>
    public class Tier0StatefulServicesConfig
    {
        public enum RedirectionPolicyEnum
        {
            SNAT,
            GATEWAY
        }

        /// <summary>
        /// Null means no policy is set, which is distinct from SNAT, the zero value.
        /// </summary>
        public Tier0StatefulServicesConfig.RedirectionPolicyEnum? RedirectionPolicy { get; set; }

        public bool? Enabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
