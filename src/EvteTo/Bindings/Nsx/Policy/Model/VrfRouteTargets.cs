/*
 * Holds import and export route-target strings and an optional AddressFamily, and Validate always
 * returns a new empty list, so an object with every property null passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VrfRouteTargets, as Initialize-VrfRouteTargets builds it.</summary>
    public class VrfRouteTargets
    {
        public enum AddressFamilyEnum
        {
        }

        public List<string> ExportRouteTargets { get; set; }

        public List<string> ImportRouteTargets { get; set; }

        public VrfRouteTargets.AddressFamilyEnum? AddressFamily { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
