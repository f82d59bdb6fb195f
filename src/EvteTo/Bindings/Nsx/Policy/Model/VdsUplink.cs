/*
 * Maps an uplink name to its VDS uplink or LAG names. Validate requires only UplinkName.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VdsUplink, as Initialize-VdsUplink builds it.</summary>
    public class VdsUplink
    {
        public string VdsUplinkName { get; set; }

        public string VdsLagName { get; set; }

        public string UplinkName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // VdsUplinkName and VdsLagName may both stay null without any message.
            if (UplinkName == null)
            {
                results.Add(new ValidationResult("Property 'UplinkName' is required for VdsUplink."));
            }
            return results;
        }
    }
}
