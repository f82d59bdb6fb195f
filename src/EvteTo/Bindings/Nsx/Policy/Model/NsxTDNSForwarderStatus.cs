/*
 * Extends DNSForwarderStatusPerEnforcementPoint with a ResourceType typed by that base class's
 * nested enum.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NsxTDNSForwarderStatus, as Initialize-NsxTDNSForwarderStatus builds it.</summary>
    public class NsxTDNSForwarderStatus : DNSForwarderStatusPerEnforcementPoint
    {
        public DNSForwarderStatusPerEnforcementPoint.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Returns exactly one message when ResourceType is null and an empty list otherwise;
        /// base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for NsxTDNSForwarderStatus."));
            }
            return results;
        }
    }
}
