/*
 * Holds the per-site IDS settings carried by IdsSiteVersionMapping: an oversubscription choice and
 * an IdsEventsToSyslog choice, both required by Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsSiteSettings, as Initialize-IdsSiteSettings builds it.</summary>
    public class IdsSiteSettings
    {
        public enum IdsEventsToSyslogEnum
        {
        }

        public enum OversubscriptionEnum
        {
        }

        /// <summary>
        /// Both are nullable enums, so leaving either unset is what Validate reports. Here
        /// IdsEventsToSyslog is an enum, unlike the bool of the same name in IdsSettings.
        /// </summary>
        public IdsSiteSettings.OversubscriptionEnum? Oversubscription { get; set; }

        public IdsSiteSettings.IdsEventsToSyslogEnum? IdsEventsToSyslog { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Oversubscription == null)
            {
                results.Add(new ValidationResult("Property 'Oversubscription' is required for IdsSiteSettings."));
            }
            if (IdsEventsToSyslog == null)
            {
                results.Add(new ValidationResult("Property 'IdsEventsToSyslog' is required for IdsSiteSettings."));
            }
            return results;
        }
    }
}
