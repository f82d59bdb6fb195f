/*
 * Holds one DynamicIpAddressReservation inside a child policy resource, and its validation reports
 * a problem only when that reservation is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDynamicIpAddressReservation, as Initialize-ChildDynamicIpAddressReservation builds it.</summary>
    public class ChildDynamicIpAddressReservation : ChildPolicyConfigResource
    {
        public DynamicIpAddressReservation DynamicIpAddressReservation { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DynamicIpAddressReservation == null)
            {
                results.Add(new ValidationResult("Property 'DynamicIpAddressReservation' is required for ChildDynamicIpAddressReservation."));
            }
            // This returns an empty list, never null, for a set DynamicIpAddressReservation, and a
            // single required-property result when it is null; the reservation's own fields are
            // not checked.
            return results;
        }
    }
}
