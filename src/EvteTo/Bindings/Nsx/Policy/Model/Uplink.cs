/*
 * Holds an UplinkName, a nullable UplinkType and a nullable UplinkInfo, and requires the name and
 * the type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Uplink, as Initialize-Uplink builds it.</summary>
    public class Uplink
    {
        public enum UplinkInfoEnum
        {
        }

        public enum UplinkTypeEnum
        {
        }

        public Uplink.UplinkTypeEnum? UplinkType { get; set; }

        public string UplinkName { get; set; }

        /// <summary>
        /// Nullable and unchecked by Validate, so it may stay null.
        /// </summary>
        public Uplink.UplinkInfoEnum? UplinkInfo { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // UplinkType is checked before UplinkName; an empty name passes, and with both unset
            // two messages come back in that order.
            if (UplinkType == null)
            {
                results.Add(new ValidationResult("Property 'UplinkType' is required for Uplink."));
            }
            if (UplinkName == null)
            {
                results.Add(new ValidationResult("Property 'UplinkName' is required for Uplink."));
            }
            return results;
        }
    }
}
