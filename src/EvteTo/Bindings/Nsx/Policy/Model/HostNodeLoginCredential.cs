/*
 * Holds a username, thumbprint and password as plain strings, none of them required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HostNodeLoginCredential, as Initialize-HostNodeLoginCredential builds it.</summary>
    public class HostNodeLoginCredential
    {
        public string Username { get; set; }

        public string Thumbprint { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Returns a new empty list every time, so any credential passes, even one with every field
        /// null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
