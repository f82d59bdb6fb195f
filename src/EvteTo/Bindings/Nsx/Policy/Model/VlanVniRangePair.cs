/*
 * Pairs a VNI range with a VLAN range, both held as strings. Validate requires each of them.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VlanVniRangePair, as Initialize-VlanVniRangePair builds it.</summary>
    public class VlanVniRangePair
    {
        public string Vnis { get; set; }

        public string Vlans { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Vnis == null)
            {
                results.Add(new ValidationResult("Property 'Vnis' is required for VlanVniRangePair."));
            }
            // Checked independently, so a new pair yields two messages, Vnis first. The string
            // contents are not parsed.
            if (Vlans == null)
            {
                results.Add(new ValidationResult("Property 'Vlans' is required for VlanVniRangePair."));
            }
            return results;
        }
    }
}
