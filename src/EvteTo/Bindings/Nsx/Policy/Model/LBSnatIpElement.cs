/*
 * One SNAT address entry: an IP address string plus an optional prefix length.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSnatIpElement, as Initialize-LBSnatIpElement builds it.</summary>
    public class LBSnatIpElement
    {
        public string IpAddress { get; set; }

        public long? PrefixLength { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // IpAddress is required, while PrefixLength may be null; neither the prefix range nor
            // the address format is checked.
            if (IpAddress == null)
            {
                results.Add(new ValidationResult("Property 'IpAddress' is required for LBSnatIpElement."));
            }
            return results;
        }
    }
}
