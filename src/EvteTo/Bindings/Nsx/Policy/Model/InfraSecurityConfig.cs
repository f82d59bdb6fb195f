/*
 * Holds infrastructure security settings, mostly nullable flags for certificate checking options,
 * plus a renewal lead time. Validate reports nothing, so a null flag is accepted and stays
 * distinct from false.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>InfraSecurityConfig, as Initialize-InfraSecurityConfig builds it.</summary>
    public class InfraSecurityConfig
    {
        public string Description { get; set; }

        /// <summary>
        /// Nullable int, so null means unset and differs from 0. Nothing here limits its range or
        /// ties it to the automatic renewal flag.
        /// </summary>
        public int? AutomaticApplianceCertificateRenewalLeadTime { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public bool? CaSignedOnly { get; set; }

        public bool? CrlCheckingEnabled { get; set; }

        public bool? NdcppEnabled { get; set; }

        public bool? AutomaticApplianceCertificateRenewalEnabled { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? EkuCheckingEnabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
