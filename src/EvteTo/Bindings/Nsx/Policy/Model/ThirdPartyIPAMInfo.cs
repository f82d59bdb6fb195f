/*
 * Identifies an object in an external IPAM provider by object id and provider, both of which are
 * required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ThirdPartyIPAMInfo, as Initialize-ThirdPartyIPAMInfo builds it.</summary>
    public class ThirdPartyIPAMInfo
    {
        public enum IpamProviderEnum
        {
        }

        public string ObjectId { get; set; }

        public ThirdPartyIPAMInfo.IpamProviderEnum? IpamProvider { get; set; }

        /// <summary>
        /// Checks both fields and keeps every failure, so a fresh instance yields two messages with
        /// ObjectId first. IpamProvider is nullable, so an unset provider is caught here instead of
        /// silently taking the enum's zero value.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ObjectId == null)
            {
                results.Add(new ValidationResult("Property 'ObjectId' is required for ThirdPartyIPAMInfo."));
            }
            if (IpamProvider == null)
            {
                results.Add(new ValidationResult("Property 'IpamProvider' is required for ThirdPartyIPAMInfo."));
            }
            return results;
        }
    }
}
