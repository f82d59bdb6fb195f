/*
 * Subclass of L2VPNSessionPeerConfigPerEP that adds an alarm and a ResourceType. The ResourceType
 * uses the base's enum, whose single member names this class.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionPeerConfigNsxT, as Initialize-L2VPNSessionPeerConfigNsxT builds it.</summary>
    public class L2VPNSessionPeerConfigNsxT : L2VPNSessionPeerConfigPerEP
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public L2VPNSessionPeerConfigPerEP.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Replaces the base's empty check and requires ResourceType. Alarm may be null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for L2VPNSessionPeerConfigNsxT."));
            }
            return results;
        }
    }
}
