/*
 * Bundles a remote file server with a passphrase, and Validate requires only the server.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RestoreConfiguration, as Initialize-RestoreConfiguration builds it.</summary>
    public class RestoreConfiguration
    {
        public RemoteFileServer RemoteFileServer { get; set; }

        public string Passphrase { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Passphrase is not checked, so a null passphrase passes; the server object is only
            // tested for null here, and its own Validate is not called.
            if (RemoteFileServer == null)
            {
                results.Add(new ValidationResult("Property 'RemoteFileServer' is required for RestoreConfiguration."));
            }
            return results;
        }
    }
}
