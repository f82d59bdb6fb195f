/*
 * Holds a cluster IP, an infra admin login, a default certificate, NTP and DNS server lists and an
 * owner value. Validate requires ClusterIp and OwnedBy.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerConfiguration, as Initialize-ALBControllerConfiguration builds it.</summary>
    public class ALBControllerConfiguration
    {
        public enum OwnedByEnum
        {
        }

        public string ClusterIp { get; set; }

        public string InfraAdminPassword { get; set; }

        public string DefaultCert { get; set; }

        /// <summary>
        /// The NTP and DNS lists are optional and unchecked, so null and empty lists both pass.
        /// </summary>
        public List<string> NtpServers { get; set; }

        public ALBControllerConfiguration.OwnedByEnum? OwnedBy { get; set; }

        public List<string> DnsServers { get; set; }

        public string InfraAdminUsername { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ClusterIp == null)
            {
                results.Add(new ValidationResult("Property 'ClusterIp' is required for ALBControllerConfiguration."));
            }
            // OwnedBy is a nullable enum, so null is the only missing state detected. If ClusterIp
            // is also null, the list holds two results, with ClusterIp's first.
            if (OwnedBy == null)
            {
                results.Add(new ValidationResult("Property 'OwnedBy' is required for ALBControllerConfiguration."));
            }
            return results;
        }
    }
}
