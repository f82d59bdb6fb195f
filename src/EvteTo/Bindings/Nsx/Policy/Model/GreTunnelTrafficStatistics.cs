/*
 * A TunnelTrafficStatistics subtype that declares its own ResourceType, typed by the base's nested
 * enum, and requires it on validation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GreTunnelTrafficStatistics, as Initialize-GreTunnelTrafficStatistics builds it.</summary>
    public class GreTunnelTrafficStatistics : TunnelTrafficStatistics
    {
        public TunnelTrafficStatistics.ResourceTypeEnum? ResourceType { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Name lookup finds the property declared in this class first, so this null test reads
            // it rather than any base member of the same name.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for GreTunnelTrafficStatistics."));
            }
            return results;
        }
    }
}
