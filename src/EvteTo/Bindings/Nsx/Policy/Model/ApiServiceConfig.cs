/*
 * Holds API service settings on top of Resource: timeouts, global and per-client rate and
 * concurrency limits, protocol versions, cipher suites, lockout-immune addresses, authentication
 * switches and a redirect host, with naming and tagging fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ApiServiceConfig, as Initialize-ApiServiceConfig builds it.</summary>
    public class ApiServiceConfig : Resource
    {
        /// <summary>
        /// Unsigned, so a negative value cannot be stored; null means the setting was not given.
        /// </summary>
        public ulong? ConnectionTimeout { get; set; }

        public ulong? GlobalApiConcurrencyLimit { get; set; }

        public ulong? ClientApiRateLimit { get; set; }

        public string RedirectHost { get; set; }

        public bool? CookieBasedAuthenticationEnabled { get; set; }

        public int? Revision { get; set; }

        public string ResourceType { get; set; }

        public List<ProtocolVersion> ProtocolVersions { get; set; }

        public List<string> LockoutImmuneAddresses { get; set; }

        public List<CipherSuite> CipherSuites { get; set; }

        public bool? BasicAuthenticationEnabled { get; set; }

        public string DisplayName { get; set; }

        public ulong? ClientApiConcurrencyLimit { get; set; }

        public ulong? SessionTimeout { get; set; }

        public string Description { get; set; }

        public List<Tag> Tags { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns an empty list. No field is required, and neither the lists nor the limits are
        /// inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
