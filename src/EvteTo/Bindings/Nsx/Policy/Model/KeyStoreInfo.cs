/*
 * Groups four strings naming a keystore, its alias, its passphrase and a truststore. Validate
 * returns an empty list, so none of them is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>KeyStoreInfo, as Initialize-KeyStoreInfo builds it.</summary>
    public class KeyStoreInfo
    {
        public string Keystore { get; set; }

        public string KeystoreAlias { get; set; }

        public string KeystorePhrase { get; set; }

        public string Truststore { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
