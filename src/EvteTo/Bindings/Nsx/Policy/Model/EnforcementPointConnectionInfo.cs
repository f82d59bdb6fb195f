/*
 * Gives the address of an enforcement point and which kind of connection info it is, chosen from a
 * fixed enum, and Validate requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EnforcementPointConnectionInfo, as Initialize-EnforcementPointConnectionInfo builds it.</summary>
    public class EnforcementPointConnectionInfo
    {
        public enum ResourceTypeEnum
        {
            RemotePolicyEnforcementPointConnectionInfo,
            AviConnectionInfo,
            CvxConnectionInfo,
            NSXTConnectionInfo,
            NSXVConnectionInfo
        }

        public string EnforcementPointAddress { get; set; }

        /// <summary>
        /// Nullable so that an unset kind is not mistaken for
        /// RemotePolicyEnforcementPointConnectionInfo, the enum's zero value.
        /// </summary>
        public EnforcementPointConnectionInfo.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The address is checked only for null, so an empty string passes. With both
            // properties unset the list holds two results, the address first.
            if (EnforcementPointAddress == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPointAddress' is required for EnforcementPointConnectionInfo."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for EnforcementPointConnectionInfo."));
            }
            return results;
        }
    }
}
