/*
 * Holds the login settings for a file transfer: a user name, a scheme from the enum below, and a
 * password or identity file. Validate requires the user name and the scheme.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FileTransferAuthenticationScheme, as Initialize-FileTransferAuthenticationScheme builds it.</summary>
    public class FileTransferAuthenticationScheme
    {
        public enum SchemeNameEnum
        {
            PASSWORD,
            PUBLICKEY,
            CF
        }

        public string Username { get; set; }

        public string IdentityFile { get; set; }

        /// <summary>
        /// Nullable so an unset scheme fails Validate; Validate does not tie Password or
        /// IdentityFile to the chosen scheme, so either may be null for any of the three values.
        /// </summary>
        public FileTransferAuthenticationScheme.SchemeNameEnum? SchemeName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Username is reported before SchemeName, so both null gives two messages; an empty
        /// Username string passes because only null is tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Username == null)
            {
                results.Add(new ValidationResult("Property 'Username' is required for FileTransferAuthenticationScheme."));
            }
            if (SchemeName == null)
            {
                results.Add(new ValidationResult("Property 'SchemeName' is required for FileTransferAuthenticationScheme."));
            }
            return results;
        }
    }
}
