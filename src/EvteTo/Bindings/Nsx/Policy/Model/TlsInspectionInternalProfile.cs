/*
 * Extends TlsInspectionExternalProfile with CertificateValidation, DefaultCertKey and a
 * ServerCertsKey list. It redeclares ServerMaxTlsVersion, ClientMinTlsVersion and
 * ClientMaxTlsVersion with its own enum types. These hide the inherited properties, so a caller
 * holding the object as TlsInspectionExternalProfile reads and writes the base ones instead.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TlsInspectionInternalProfile, as Initialize-TlsInspectionInternalProfile builds it.</summary>
    public class TlsInspectionInternalProfile : TlsInspectionExternalProfile
    {
        public enum ClientMaxTlsVersionEnum
        {
        }

        public enum ClientMinTlsVersionEnum
        {
        }

        public enum ServerMaxTlsVersionEnum
        {
        }

        public TlsInspectionInternalProfile.ServerMaxTlsVersionEnum? ServerMaxTlsVersion { get; set; }

        public bool? CertificateValidation { get; set; }

        public TlsInspectionInternalProfile.ClientMinTlsVersionEnum? ClientMinTlsVersion { get; set; }

        public string DefaultCertKey { get; set; }

        public List<string> ServerCertsKey { get; set; }

        public TlsInspectionInternalProfile.ClientMaxTlsVersionEnum? ClientMaxTlsVersion { get; set; }

        /// <summary>
        /// Replaces the base checks rather than extending them. Only ServerCertsKey must be
        /// non-null, and an empty list passes. The base class's proxy certificate checks do not
        /// run.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ServerCertsKey == null)
            {
                results.Add(new ValidationResult("Property 'ServerCertsKey' is required for TlsInspectionInternalProfile."));
            }
            return results;
        }
    }
}
