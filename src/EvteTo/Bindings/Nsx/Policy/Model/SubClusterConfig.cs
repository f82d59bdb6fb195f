/*
 * Ties a sub cluster, named by SubClusterId, to a list of host switch config sources. When they
 * are null, Validate reports HostSwitchConfigSources first, then SubClusterId.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubClusterConfig, as Initialize-SubClusterConfig builds it.</summary>
    public class SubClusterConfig
    {
        public List<HostSwitchConfigSource> HostSwitchConfigSources { get; set; }

        public string SubClusterId { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty sources list passes, and its entries are not validated.
            if (HostSwitchConfigSources == null)
            {
                results.Add(new ValidationResult("Property 'HostSwitchConfigSources' is required for SubClusterConfig."));
            }
            if (SubClusterId == null)
            {
                results.Add(new ValidationResult("Property 'SubClusterId' is required for SubClusterConfig."));
            }
            return results;
        }
    }
}
