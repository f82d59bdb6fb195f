/*
 * Session cookie timing that adds maximum-life and maximum-idle values to LBCookieTime.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSessionCookieTime, as Initialize-LBSessionCookieTime builds it.</summary>
    public class LBSessionCookieTime : LBCookieTime
    {
        public long? CookieMaxLife { get; set; }

        public long? CookieMaxIdle { get; set; }

        /// <summary>
        /// Checks only the inherited Type; CookieMaxLife and CookieMaxIdle may stay null, and the
        /// base Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBSessionCookieTime."));
            }
            return results;
        }
    }
}
