/*
 * Describes a controller user with a role, a password and two nullable flags. Validate requires
 * only Username.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerUser, as Initialize-ALBControllerUser builds it.</summary>
    public class ALBControllerUser
    {
        /// <summary>
        /// Both flags are bool?, so an unset flag stays distinct from false; neither is checked.
        /// </summary>
        public bool? PasswordExpires { get; set; }

        public string Role { get; set; }

        public string Username { get; set; }

        public bool? IsServiceUser { get; set; }

        public string Password { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Role and Password may be null without adding any result.
            if (Username == null)
            {
                results.Add(new ValidationResult("Property 'Username' is required for ALBControllerUser."));
            }
            return results;
        }
    }
}
