/*
 * A Resource subtype holding a TLS inspection profile. It has client-side and server-side TLS
 * version bounds and cipher suite lists, actions for decryption failure and invalid certificates,
 * trusted CA bundle and CRL references as strings, and two proxy CA certificate strings. The
 * version and action settings are nullable nested enums, so an unset value is null. Validate
 * requires both proxy certificate properties. TlsInspectionInternalProfile derives from this
 * class, hides three of its version properties and replaces its Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TlsInspectionExternalProfile, as Initialize-TlsInspectionExternalProfile builds it.</summary>
    public class TlsInspectionExternalProfile : Resource
    {
        public enum ClientCipherSuiteEnum
        {
        }

        public enum ClientMaxTlsVersionEnum
        {
        }

        public enum ClientMinTlsVersionEnum
        {
        }

        public enum CryptoEnforcementEnum
        {
        }

        public enum DecryptionFailActionEnum
        {
        }

        public enum InvalidCertActionEnum
        {
        }

        public enum ServerCipherSuiteEnum
        {
        }

        public enum ServerMaxTlsVersionEnum
        {
        }

        public enum ServerMinTlsVersionEnum
        {
        }

        public enum TlsConfigSettingEnum
        {
        }

        public TlsInspectionExternalProfile.CryptoEnforcementEnum? CryptoEnforcement { get; set; }

        public List<string> Crls { get; set; }

        public TlsInspectionExternalProfile.ServerMinTlsVersionEnum? ServerMinTlsVersion { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Entries are plain strings. Nothing here checks their form or whether they refer to
        /// anything.
        /// </summary>
        public List<string> TrustedCaBundles { get; set; }

        public TlsInspectionExternalProfile.ClientMaxTlsVersionEnum? ClientMaxTlsVersion { get; set; }

        public string ProxyUntrustedCaCert { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// A list of non-nullable enum values. The list itself may be null, but its elements cannot
        /// be.
        /// </summary>
        public List<TlsInspectionExternalProfile.ServerCipherSuiteEnum> ServerCipherSuite { get; set; }

        public bool? OcspMustStaple { get; set; }

        public TlsInspectionExternalProfile.TlsConfigSettingEnum? TlsConfigSetting { get; set; }

        public TlsInspectionExternalProfile.DecryptionFailActionEnum? DecryptionFailAction { get; set; }

        public TlsInspectionExternalProfile.ClientMinTlsVersionEnum? ClientMinTlsVersion { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public TlsInspectionExternalProfile.InvalidCertActionEnum? InvalidCertAction { get; set; }

        public string DisplayName { get; set; }

        public List<TlsInspectionExternalProfile.ClientCipherSuiteEnum> ClientCipherSuite { get; set; }

        public string ProxyTrustedCaCert { get; set; }

        public int? IdleConnectionTimeout { get; set; }

        public TlsInspectionExternalProfile.ServerMaxTlsVersionEnum? ServerMaxTlsVersion { get; set; }

        public string Description { get; set; }

        public List<Tag> Tags { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks run independently. With both certificates null, the result holds two
            // entries, ProxyTrustedCaCert first and then ProxyUntrustedCaCert. An empty string is
            // not null, so it passes.
            if (ProxyTrustedCaCert == null)
            {
                results.Add(new ValidationResult("Property 'ProxyTrustedCaCert' is required for TlsInspectionExternalProfile."));
            }
            if (ProxyUntrustedCaCert == null)
            {
                results.Add(new ValidationResult("Property 'ProxyUntrustedCaCert' is required for TlsInspectionExternalProfile."));
            }
            return results;
        }
    }
}
