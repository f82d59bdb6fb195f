/*
 * Configures an HA virtual IP: VIP subnets, external interface paths and an enabled flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0HaVipConfig, as Initialize-Tier0HaVipConfig builds it.</summary>
    public class Tier0HaVipConfig
    {
        public bool? Enabled { get; set; }

        public List<InterfaceSubnet> VipSubnets { get; set; }

        public List<string> ExternalInterfacePaths { get; set; }

        /// <summary>
        /// Requires both VipSubnets and ExternalInterfacePaths and reports each one that is
        /// missing, so an empty instance gives two messages. Enabled is not checked, and empty
        /// lists pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VipSubnets == null)
            {
                results.Add(new ValidationResult("Property 'VipSubnets' is required for Tier0HaVipConfig."));
            }
            if (ExternalInterfacePaths == null)
            {
                results.Add(new ValidationResult("Property 'ExternalInterfacePaths' is required for Tier0HaVipConfig."));
            }
            return results;
        }
    }
}
