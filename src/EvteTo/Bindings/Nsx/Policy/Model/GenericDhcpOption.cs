/*
 * Models a generic DHCP option as a numeric code with a list of string values, and Validate
 * requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GenericDhcpOption, as Initialize-GenericDhcpOption builds it.</summary>
    public class GenericDhcpOption
    {
        public List<string> Values { get; set; }

        public ulong? Code { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The checks are null-only, so Code 0 and an empty Values list pass. With both null
            // the list holds two messages, Values first.
            if (Values == null)
            {
                results.Add(new ValidationResult("Property 'Values' is required for GenericDhcpOption."));
            }
            if (Code == null)
            {
                results.Add(new ValidationResult("Property 'Code' is required for GenericDhcpOption."));
            }
            return results;
        }
    }
}
