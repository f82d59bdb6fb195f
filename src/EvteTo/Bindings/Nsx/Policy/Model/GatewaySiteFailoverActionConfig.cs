/*
 * Names a source site path and a list of GatewayRecoverySiteConfig entries for a failover action,
 * and Validate requires both to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GatewaySiteFailoverActionConfig, as Initialize-GatewaySiteFailoverActionConfig builds it.</summary>
    public class GatewaySiteFailoverActionConfig
    {
        public string FromSitePath { get; set; }

        public List<GatewayRecoverySiteConfig> ToPrimarySiteConfig { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FromSitePath == null)
            {
                results.Add(new ValidationResult("Property 'FromSitePath' is required for GatewaySiteFailoverActionConfig."));
            }
            // Only null fails, so an empty list passes. The entries are not validated here, so an
            // entry lacking its own required paths still yields no message.
            if (ToPrimarySiteConfig == null)
            {
                results.Add(new ValidationResult("Property 'ToPrimarySiteConfig' is required for GatewaySiteFailoverActionConfig."));
            }
            return results;
        }
    }
}
