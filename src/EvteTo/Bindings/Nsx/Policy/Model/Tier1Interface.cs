/*
 * Extends Tier0Interface, adding SegmentPath as a second required field and declaring its own
 * AdminState.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier1Interface, as Initialize-Tier1Interface builds it.</summary>
    public class Tier1Interface : Tier0Interface
    {
        public enum AdminStateEnum
        {
        }

        /// <summary>
        /// Hides the inherited AdminState, so the value read depends on whether the object is
        /// accessed as a Tier1Interface or a Tier0Interface.
        /// </summary>
        public Tier1Interface.AdminStateEnum? AdminState { get; set; }

        /// <summary>
        /// Replaces the base check instead of calling it, repeating the Subnets test itself; an
        /// empty instance yields the SegmentPath message and then the Subnets message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SegmentPath == null)
            {
                results.Add(new ValidationResult("Property 'SegmentPath' is required for Tier1Interface."));
            }
            if (Subnets == null)
            {
                results.Add(new ValidationResult("Property 'Subnets' is required for Tier1Interface."));
            }
            return results;
        }
    }
}
