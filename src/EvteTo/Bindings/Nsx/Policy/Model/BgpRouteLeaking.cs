/*
 * Holds an address family with in and out filter string lists. Validate returns an empty list, so
 * all three may be null and no filter entry is inspected.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpRouteLeaking, as Initialize-BgpRouteLeaking builds it.</summary>
    public class BgpRouteLeaking
    {
        public enum AddressFamilyEnum
        {
        }

        public BgpRouteLeaking.AddressFamilyEnum? AddressFamily { get; set; }

        public List<string> InFilter { get; set; }

        public List<string> OutFilter { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
