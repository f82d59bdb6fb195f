/*
 * Holds an L2VniConfigs list and an EnableVtepGroups flag, and Validate reports a message only
 * when L2VniConfigs is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VrfEvpnL2VniConfig, as Initialize-VrfEvpnL2VniConfig builds it.</summary>
    public class VrfEvpnL2VniConfig
    {
        public List<VrfL2VniConfig> L2VniConfigs { get; set; }

        public bool? EnableVtepGroups { get; set; }

        /// <summary>
        /// Entries are not validated here, so a list holding a VrfL2VniConfig with no
        /// RouteDistinguisher gives no result, and an empty list passes too.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L2VniConfigs == null)
            {
                results.Add(new ValidationResult("Property 'L2VniConfigs' is required for VrfEvpnL2VniConfig."));
            }
            return results;
        }
    }
}
