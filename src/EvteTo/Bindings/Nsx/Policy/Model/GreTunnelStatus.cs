/*
 * A TunnelStatus subtype whose only addition is a Validate override that requires the inherited
 * ResourceType. It returns one message when that value is null and none otherwise.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GreTunnelStatus, as Initialize-GreTunnelStatus builds it.</summary>
    public class GreTunnelStatus : TunnelStatus
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for GreTunnelStatus."));
            }
            return results;
        }
    }
}
