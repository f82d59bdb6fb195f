/*
 * Cookie persistence profile: cookie name, domain, path and mode, the secure, httponly, garble and
 * fallback flags, an LBCookieTime, a PersistenceShared flag and common resource fields. Nothing in
 * it is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBCookiePersistenceProfile, as Initialize-LBCookiePersistenceProfile builds it.</summary>
    public class LBCookiePersistenceProfile
    {
        public enum CookieModeEnum
        {
        }

        public string Description { get; set; }

        public int? Revision { get; set; }

        public bool? CookieSecure { get; set; }

        public string CookiePath { get; set; }

        public string ResourceType { get; set; }

        public LBCookiePersistenceProfile.CookieModeEnum? CookieMode { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public bool? CookieGarble { get; set; }

        public string DisplayName { get; set; }

        public bool? CookieFallback { get; set; }

        /// <summary>
        /// The nested object has its own required-Type check, but this class never calls
        /// CookieTime.Validate, so an LBCookieTime with no Type passes here.
        /// </summary>
        public LBCookieTime CookieTime { get; set; }

        public string CookieName { get; set; }

        public string CookieDomain { get; set; }

        public SelfResourceLink Self { get; set; }

        public bool? CookieHttponly { get; set; }

        public string Id { get; set; }

        public bool? PersistenceShared { get; set; }

        /// <summary>
        /// Returns an empty list whatever the contents, including a null CookieName.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
