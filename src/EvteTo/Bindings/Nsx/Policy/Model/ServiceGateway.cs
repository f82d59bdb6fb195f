/*
 * Holds three optional gateway settings, each nullable so that an unset value stays distinct from
 * false. No setting is checked, so validation is always empty.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ServiceGateway, as Initialize-ServiceGateway builds it.</summary>
    public class ServiceGateway
    {
        public bool? AutoSnat { get; set; }

        public GatewayQosProfileConfig QosConfig { get; set; }

        public bool? Disable { get; set; }

        /// <summary>
        /// This method is virtual so a subclass can add checks. Here each call returns a fresh
        /// empty list.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
