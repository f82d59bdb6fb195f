/*
 * Holds a named credential with a user name, a password and a credential type. Validate requires
 * Username and UserCredentialType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerUserCredential, as Initialize-ALBControllerUserCredential builds it.</summary>
    public class ALBControllerUserCredential
    {
        public enum UserCredentialTypeEnum
        {
        }

        public string Username { get; set; }

        /// <summary>
        /// Nullable so that Validate can detect an unset type.
        /// </summary>
        public ALBControllerUserCredential.UserCredentialTypeEnum? UserCredentialType { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Each missing field adds its own result, Username first. With both missing the list
            // holds two entries. Name and Password are never checked.
            if (Username == null)
            {
                results.Add(new ValidationResult("Property 'Username' is required for ALBControllerUserCredential."));
            }
            if (UserCredentialType == null)
            {
                results.Add(new ValidationResult("Property 'UserCredentialType' is required for ALBControllerUserCredential."));
            }
            return results;
        }
    }
}
