/*
 * Describes a cookie time setting, built on LBCookieTime, that adds a maximum idle value. Validate
 * requires Type and CookieMaxIdle, so a setting without an idle value fails with one message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPersistenceCookieTime, as Initialize-LBPersistenceCookieTime builds it.</summary>
    public class LBPersistenceCookieTime : LBCookieTime
    {
        /// <summary>
        /// Only null is rejected, so zero or a negative value still passes Validate.
        /// </summary>
        public long? CookieMaxIdle { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBPersistenceCookieTime."));
            }
            if (CookieMaxIdle == null)
            {
                results.Add(new ValidationResult("Property 'CookieMaxIdle' is required for LBPersistenceCookieTime."));
            }
            return results;
        }
    }
}
