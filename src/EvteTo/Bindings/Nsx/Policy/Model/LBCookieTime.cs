/*
 * Cookie-time descriptor whose only member is a type chosen from five named variants; a missing
 * type is reported.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBCookieTime, as Initialize-LBCookieTime builds it.</summary>
    public class LBCookieTime
    {
        public enum TypeEnum
        {
            LBPersistenceCookieTime,
            LBSessionCookieTime,
            LBIndependentCookieTime,
            LBLearnCookieTime,
            LBPrefixCookieTime
        }

        /// <summary>
        /// Nullable, so an unset type is distinct from the first member, LBPersistenceCookieTime.
        /// </summary>
        public LBCookieTime.TypeEnum? Type { get; set; }

        /// <summary>
        /// Returns one result when Type is null and an empty list otherwise.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBCookieTime."));
            }
            return results;
        }
    }
}
