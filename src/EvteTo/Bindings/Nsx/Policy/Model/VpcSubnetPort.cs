/*
 * Adds ExternalAddressBinding to SegmentPort, and the Validate override returns a new empty list
 * without calling base.Validate(), so it never reports a problem.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcSubnetPort, as Initialize-VpcSubnetPort builds it.</summary>
    public class VpcSubnetPort : SegmentPort
    {
        public ExternalAddressBinding ExternalAddressBinding { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
