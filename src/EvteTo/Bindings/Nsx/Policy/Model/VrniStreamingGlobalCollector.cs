/*
 * Adds Username, Password and RootCertificate to GlobalCollectorConfig, and Validate requires
 * CollectorType, Username, CollectorPort and RootCertificate to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VrniStreamingGlobalCollector, as Initialize-VrniStreamingGlobalCollector builds it.</summary>
    public class VrniStreamingGlobalCollector : GlobalCollectorConfig
    {
        public string Username { get; set; }

        /// <summary>
        /// Password is not among the checked properties, so an object with Username set and
        /// Password null passes Validate.
        /// </summary>
        public string Password { get; set; }

        public string RootCertificate { get; set; }

        /// <summary>
        /// base.Validate() is not called, and results follow the check order. With only Username
        /// set, the list holds the CollectorType, CollectorPort and RootCertificate messages. An
        /// empty string passes each check.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (CollectorType == null)
            {
                results.Add(new ValidationResult("Property 'CollectorType' is required for VrniStreamingGlobalCollector."));
            }
            if (Username == null)
            {
                results.Add(new ValidationResult("Property 'Username' is required for VrniStreamingGlobalCollector."));
            }
            if (CollectorPort == null)
            {
                results.Add(new ValidationResult("Property 'CollectorPort' is required for VrniStreamingGlobalCollector."));
            }
            if (RootCertificate == null)
            {
                results.Add(new ValidationResult("Property 'RootCertificate' is required for VrniStreamingGlobalCollector."));
            }
            return results;
        }
    }
}
