/*
 * Pairs a profile value string with a nullable enum key.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HostSwitchProfileTypeIdEntry, as Initialize-HostSwitchProfileTypeIdEntry builds it.</summary>
    public class HostSwitchProfileTypeIdEntry
    {
        public enum KeyEnum
        {
        }

        public string Value { get; set; }

        /// <summary>
        /// Nullable and not checked in Validate, so an entry with no key still validates.
        /// </summary>
        public HostSwitchProfileTypeIdEntry.KeyEnum? Key { get; set; }

        /// <summary>
        /// Only a null Value produces a message; otherwise the list is empty.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for HostSwitchProfileTypeIdEntry."));
            }
            return results;
        }
    }
}
