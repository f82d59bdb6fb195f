/*
 * Names a remote server and optional port for a fingerprint request, and Validate requires only
 * the server.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RemoteServerFingerprintRequest, as Initialize-RemoteServerFingerprintRequest builds it.</summary>
    public class RemoteServerFingerprintRequest
    {
        public string Server { get; set; }

        public long? Port { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null Server gives the only possible result, and Port may be null or any long
            // value.
            if (Server == null)
            {
                results.Add(new ValidationResult("Property 'Server' is required for RemoteServerFingerprintRequest."));
            }
            return results;
        }
    }
}
