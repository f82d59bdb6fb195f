/*
 * Links a destination network to a device name. Validate reports a message for each of the two
 * that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VmknicNetwork, as Initialize-VmknicNetwork builds it.</summary>
    public class VmknicNetwork
    {
        public string DestinationNetwork { get; set; }

        public string DeviceName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DestinationNetwork == null)
            {
                results.Add(new ValidationResult("Property 'DestinationNetwork' is required for VmknicNetwork."));
            }
            // Evaluated even when DestinationNetwork is missing, so with both null the list holds
            // two entries in that order.
            if (DeviceName == null)
            {
                results.Add(new ValidationResult("Property 'DeviceName' is required for VmknicNetwork."));
            }
            return results;
        }
    }
}
