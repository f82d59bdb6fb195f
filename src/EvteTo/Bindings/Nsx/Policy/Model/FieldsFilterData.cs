/*
 * Extends LiveTraceFilterData with transport, network and IP info objects; Validate requires only
 * the inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FieldsFilterData, as Initialize-FieldsFilterData builds it.</summary>
    public class FieldsFilterData : LiveTraceFilterData
    {
        public TransportInfo TransportInfo { get; set; }

        public NetworkInfo NetworkInfo { get; set; }

        public IpInfo IpInfo { get; set; }

        /// <summary>
        /// ResourceType is not declared in this class, so it comes from LiveTraceFilterData; the
        /// three info properties may all be null, and base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for FieldsFilterData."));
            }
            return results;
        }
    }
}
