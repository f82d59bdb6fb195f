/*
 * Holds PROFINET settings: an enabled flag, DCP multicast addresses, and whether VLAN stripping
 * keeps the priority. Only Enabled is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Profinet, as Initialize-Profinet builds it.</summary>
    public class Profinet
    {
        public List<string> DcpMulticastAddress { get; set; }

        public bool? Enabled { get; set; }

        public bool? VlanStripKeepsPriority { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // False is a set value and passes, and the DcpMulticastAddress strings are not
            // checked.
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for Profinet."));
            }
            return results;
        }
    }
}
