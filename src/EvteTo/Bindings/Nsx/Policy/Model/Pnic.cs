/*
 * Pairs an uplink name with a device name, both of which Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Pnic, as Initialize-Pnic builds it.</summary>
    public class Pnic
    {
        public string UplinkName { get; set; }

        public string DeviceName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Each null name adds its own result, with UplinkName checked first, so a Pnic with
            // neither set gets two. Any non-null string passes, even an empty one.
            if (UplinkName == null)
            {
                results.Add(new ValidationResult("Property 'UplinkName' is required for Pnic."));
            }
            if (DeviceName == null)
            {
                results.Add(new ValidationResult("Property 'DeviceName' is required for Pnic."));
            }
            return results;
        }
    }
}
